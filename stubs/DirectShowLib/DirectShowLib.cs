// Stand-in for DirectShowLib: a silent player. RenderFile reads the duration through NAudio and a
// Stopwatch stands in for playback, so position and seeking behave without any audio output.
// When a running playback reaches the end, a timer thread posts the message that SetNotifyWindow
// named to that window, as DirectShow does with PostMessage. Mono has no user32, so the message
// goes into the window thread's queue through Mono's own Windows Forms PostMessage (XplatUI), and
// the window procedure receives it from the message loop.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using NAudio.Wave;

namespace DirectShowLib
{
    public enum AMSeekingSeekingFlags
    {
        NoPositioning = 0,
        AbsolutePositioning = 1
    }

    /// <summary>A time in DirectShow's 100 ns units.</summary>
    public class DsLong
    {
        internal readonly long Value;

        public DsLong(long value)
        {
            Value = value;
        }
    }

    public static class DsError
    {
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
                Marshal.ThrowExceptionForHR(hr);
        }
    }

    public interface IGraphBuilder
    {
        int RenderFile(string file, string playList);
    }

    public interface IMediaControl
    {
        int Run();
        int Pause();
        int Stop();
    }

    public interface IMediaEventEx
    {
        int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData);
    }

    public interface IMediaSeeking
    {
        int SetPositions(DsLong pCurrent, AMSeekingSeekingFlags dwCurrentFlags, DsLong pStop, AMSeekingSeekingFlags dwStopFlags);
    }

    public interface IMediaPosition
    {
        int get_Duration(out double pLength);
        int get_CurrentPosition(out double pllTime);
        int put_CurrentPosition(double llTime);
    }

    /// <summary>
    /// Empty here; DirectShow's IBasicAudio has volume and balance members.
    /// </summary>
    public interface IBasicAudio
    {
    }

    public class FilterGraph : IGraphBuilder, IMediaControl, IMediaEventEx, IMediaSeeking, IMediaPosition, IBasicAudio
    {
        private const int S_OK = 0;
        private const int E_FAIL = unchecked((int)0x80004005);

        private readonly Stopwatch clock = new Stopwatch();
        private double duration;
        private double startPosition;
        private System.Threading.Timer endTimer;
        private IntPtr notifyWindow;
        private int notifyMessage;

        public int RenderFile(string file, string playList)
        {
            try
            {
                string ext = Path.GetExtension(file).ToLowerInvariant();
                WaveStream reader;
                // Only .wav and .mp3 open here and any other extension gives E_FAIL, while
                // DirectShow renders whatever format its installed filters handle.
                if (ext == ".wav")
                    reader = new WaveFileReader(file);
                else if (ext == ".mp3")
                    reader = new Mp3FileReader(file);
                else
                    return E_FAIL;
                using (reader)
                {
                    duration = reader.TotalTime.TotalSeconds;
                }
                SetPosition(0);
                return S_OK;
            }
            catch (Exception)
            {
                return E_FAIL;
            }
        }

        public int Run()
        {
            clock.Start();
            ArmEndTimer();
            return S_OK;
        }

        public int Pause()
        {
            clock.Stop();
            ArmEndTimer();
            return S_OK;
        }

        public int Stop()
        {
            clock.Stop();
            ArmEndTimer();
            return S_OK;
        }

        public int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData)
        {
            notifyWindow = hwnd;
            notifyMessage = lMsg;
            return S_OK;
        }

        /// <summary>
        /// pStop and its flags are ignored and only absolute current positions apply, unlike
        /// DirectShow, which also sets a stop position and accepts relative seeks.
        /// </summary>
        public int SetPositions(DsLong pCurrent, AMSeekingSeekingFlags dwCurrentFlags, DsLong pStop, AMSeekingSeekingFlags dwStopFlags)
        {
            if (dwCurrentFlags == AMSeekingSeekingFlags.AbsolutePositioning && pCurrent != null)
                SetPosition(pCurrent.Value / 1e7);
            return S_OK;
        }

        public int get_Duration(out double pLength)
        {
            pLength = duration;
            return S_OK;
        }

        public int get_CurrentPosition(out double pllTime)
        {
            pllTime = Math.Min(startPosition + clock.Elapsed.TotalSeconds, duration);
            return S_OK;
        }

        public int put_CurrentPosition(double llTime)
        {
            SetPosition(llTime);
            return S_OK;
        }

        private void SetPosition(double seconds)
        {
            startPosition = Math.Max(0, Math.Min(seconds, duration));
            if (clock.IsRunning)
                clock.Restart();
            else
                clock.Reset();
            ArmEndTimer();
        }

        /// <summary>While the clock runs, the timer is due when the position reaches the duration.</summary>
        private void ArmEndTimer()
        {
            if (endTimer == null)
                endTimer = new System.Threading.Timer(PostEndOfStream);
            double position;
            get_CurrentPosition(out position);
            endTimer.Change(clock.IsRunning ? (long)Math.Ceiling((duration - position) * 1000) : Timeout.Infinite, Timeout.Infinite);
        }

        private void PostEndOfStream(object state)
        {
            if (!clock.IsRunning || notifyWindow == IntPtr.Zero)
                return;
            Type xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            // lParam is always zero here, while DirectShow posts the lInstanceData given to
            // SetNotifyWindow.
            xplatUI.GetMethod("PostMessage", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { notifyWindow, Enum.ToObject(msg, notifyMessage), IntPtr.Zero, IntPtr.Zero });
        }
    }
}
