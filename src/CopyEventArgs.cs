using System;

namespace AOSP
{
    /// <summary>
    /// The progress of one file's copy, raised after each chunk.
    /// </summary>
    public class CopyEventArgs : EventArgs
    {
        /// <summary>
        /// From 0 to 100.
        /// </summary>
        public double Percent { get; set; }
        public long bytesTransferred { get; set; }
        /// <summary>
        /// The size of the whole file.
        /// </summary>
        public long TotalBytes { get; set; }
        /// <summary>
        /// The speed so far, in kilobytes per second.
        /// </summary>
        public double KilobytesPerSecond { get; set; }
    }
}
