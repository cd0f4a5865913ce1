/*
 * Plays a media file through a DirectShow filter graph, with position, duration and play, pause
 * and stop controls. The constructor builds the graph from the file name and casts that one graph
 * object to each control interface it keeps. It also tells the graph to post its events to the
 * owner control's window. Play, Pause and Stop act only from allowed states and keep their own
 * PlayState. After Close, or after an empty file name, the methods and position properties do
 * nothing or return 0.0.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DirectShowLib;

namespace WindowsFormsApplication1
{
    public class AudioPlayBackDirectShow
    {
        /// <summary>
        /// The owner window receives graph events as this message id, 0x0400 plus 13, so its
        /// message handler must test the same value.
        /// </summary>
        internal const int WMGraphNotify = 0x0400 + 13;

        private DirectShowLib.IGraphBuilder graphBuilder;
        private DirectShowLib.IMediaControl mediaControl;
        private DirectShowLib.IMediaEventEx mediaEventEx;
        private DirectShowLib.IBasicAudio basicAudio ;
        private DirectShowLib.IMediaSeeking mediaSeeking;
        private DirectShowLib.IMediaPosition mediaPosition;
        /// <summary>
        /// The play state is tracked here and never read back from the graph.
        /// </summary>
        private PlayState currentState;
        
        // consctructor
        public AudioPlayBackDirectShow(string afilename, Control MyOwner)
        {
            int hr = 0;

            // Returning early leaves every interface null and currentState at its default,
            // Stopped.
            if (afilename == string.Empty)
                return;

            this.graphBuilder = (DirectShowLib.IGraphBuilder) new FilterGraph();
            // RenderFile builds the chain of filters needed to play the file.
            hr = this.graphBuilder.RenderFile(afilename, null);
            // A negative HRESULT, such as for an unplayable file, throws here and the object is
            // never built.
            DsError.ThrowExceptionForHR(hr);

            // get MedaiControl
            mediaControl = (DirectShowLib.IMediaControl)this.graphBuilder;

            // get mediaEventEx
            mediaEventEx = (DirectShowLib.IMediaEventEx)this.graphBuilder;

            // get mediaSeeking
            mediaSeeking = (DirectShowLib.IMediaSeeking)this.graphBuilder;

            // get mediaPosition
            mediaPosition = (DirectShowLib.IMediaPosition)this.graphBuilder;

            // get audio contole
            this.basicAudio = this.graphBuilder as DirectShowLib.IBasicAudio;

            // Specify the window to get graph notification
            hr = this.mediaEventEx.SetNotifyWindow(MyOwner.Handle, WMGraphNotify, IntPtr.Zero);
            DsError.ThrowExceptionForHR(hr);

            // set PaltState stopped
            currentState = PlayState.Stopped;
        }

        //GettersSetters

        // property Postion

        public double Position
        {
            get
            {
                // IMediaPosition gives times in seconds, so 0.0 is returned when there is no
                // graph.
                double CurrentPos = 0.0;
                if (mediaPosition != null)
                    mediaPosition.get_CurrentPosition(out CurrentPos);
                return CurrentPos; 
            }
            set
            {
                // Setting a position with no graph is ignored.
                if (mediaPosition != null)
                    mediaPosition.put_CurrentPosition(value);
            }
        }

        public double Duration
        {
            get
            {
                double mediaDuration = 0.0;
                if (mediaPosition != null)
                    mediaPosition.get_Duration(out mediaDuration);
                return mediaDuration;
                }
        }

        public PlayState Status
        {
            get { return currentState;  }
        }

        //-------------------Methods--------------------------

        public void Play()
        {
            if (mediaControl == null)
                return;

            // A non-negative HRESULT, including S_FALSE while the graph is still changing state,
            // counts as success.
            if((currentState == PlayState.Paused) || (currentState == PlayState.Stopped))
            {
                if (mediaControl.Run() >= 0) 
                    currentState = PlayState.Running;

                
            }
        }

        public void Pause()
        {
            if (mediaControl == null)
                return;
            if (currentState == PlayState.Running)
            {
                if (mediaControl.Pause() >= 0)
                    currentState = PlayState.Paused;
                
            }
        }

        public void Stop()
        {
            DsLong pos = new DsLong(0);
            if ((mediaControl == null) || (mediaSeeking == null))
                return;

            // Calling Stop when already stopped does nothing.
            if ((currentState == PlayState.Paused) || (currentState == PlayState.Running))
            {
                mediaControl.Stop();
                currentState = PlayState.Stopped;
                // Seeks the start to position 0 and leaves the stop position unchanged.
                mediaSeeking.SetPositions(pos, AMSeekingSeekingFlags.AbsolutePositioning, null, AMSeekingSeekingFlags.NoPositioning);
                // The graph is left paused at the start while currentState says Stopped, so the
                // next Play runs it from the beginning.
                mediaControl.Pause();
            }
        }

        public void Close()
        {
            // The graph is stopped in any state, since Stop leaves it paused and cued, then it
            // stops notifying the owner window and is released with the media file it holds.
            if (mediaControl == null)
                return;
            mediaControl.Stop();
            currentState = PlayState.Stopped;
            mediaEventEx.SetNotifyWindow(IntPtr.Zero, 0, IntPtr.Zero);
            // Each interface field is a cast of this one COM object, so releasing it leaves them
            // all unusable.
            if (Marshal.IsComObject(graphBuilder))
                Marshal.ReleaseComObject(graphBuilder);
            // Every field is nulled so that later calls, and a second Close, return early.
            graphBuilder = null;
            mediaControl = null;
            mediaEventEx = null;
            basicAudio = null;
            mediaSeeking = null;
            mediaPosition = null;
        }

    }
}
