using System;
using NAudio.Wave;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Passes a 32-bit IEEE float stream through unchanged and, every SamplesPerNotification
    /// sample frames read, raises StreamVolume with the peak of each channel over that block.
    /// </summary>
    public class MeteringStream : WaveStream
    {
        #region Members
        private WaveStream SourceStream;
        private int SamplesPerNotification;
        /// <summary>
        /// Peaks of the block in progress, one per channel; with SampleCount they carry a partial
        /// block over to the next Read.
        /// </summary>
        private float[] MaxSamples;
        private int SampleCount;
        public event EventHandler<StreamVolumeEventArgs> StreamVolume;
        #endregion // Members
        #region Constructor
        public MeteringStream(WaveStream aSourceStream, int aSamplesPerNotification)
        {
            SourceStream = aSourceStream;
            SamplesPerNotification = aSamplesPerNotification;
            MaxSamples = new float[aSourceStream.WaveFormat.Channels];
        }
        #endregion // Constructor
        #region WaveStream
        public override WaveFormat WaveFormat
        {
            get { return SourceStream.WaveFormat; }
        }
        public override long Length
        {
            get { return SourceStream.Length; }
        }
        public override long Position
        {
            get { return SourceStream.Position; }
            set { SourceStream.Position = value; }
        }
        public override int Read(byte[] buffer, int offset, int count)
        {
            int bytesRead = SourceStream.Read(buffer, offset, count);
            int frameSize = 4 * MaxSamples.Length;
            for (int index = 0; index + frameSize <= bytesRead; index += frameSize)
            {
                for (int channel = 0; channel < MaxSamples.Length; channel++)
                {
                    float sampleValue = Math.Abs(BitConverter.ToSingle(buffer, offset + index + 4 * channel));
                    MaxSamples[channel] = Math.Max(MaxSamples[channel], sampleValue);
                }
                SampleCount++;
                if (SampleCount >= SamplesPerNotification)
                {
                    // The handler gets its own copy, since the peaks are cleared for the next block.
                    if (StreamVolume != null)
                    {
                        StreamVolume(this, new StreamVolumeEventArgs() { MaxSampleValues = (float[])MaxSamples.Clone() });
                    }
                    SampleCount = 0;
                    Array.Clear(MaxSamples, 0, MaxSamples.Length);
                }
            }
            return bytesRead;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && SourceStream != null)
            {
                SourceStream.Dispose();
                SourceStream = null;
            }
            base.Dispose(disposing);
        }
        #endregion // WaveStream
    }
}
