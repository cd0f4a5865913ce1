using System;
using NAudio.Wave;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Event data for stream volume notifications, indexed by channel.
    /// </summary>
    public class StreamVolumeEventArgs : EventArgs
    {
        /// <summary>
        /// Max sample values array (one for each channel)
        /// </summary>
        public float[] MaxSampleValues { get; set; }
    }
}
