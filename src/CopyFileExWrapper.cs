using System;
using System.Diagnostics;
using System.IO;

namespace AOSP
{
    /// <summary>
    /// Copies a file with progress events. Windows' CopyFileEx is not there under Mono, so the
    /// copy uses managed streams.
    /// </summary>
    public class CopyFileExWrapper
    {
        private const int ChunkSize = 1024 * 1024;

        public event Action<CopyFileExWrapper, CopyEventArgs> EventCopyHandler;
        public event Action<string> UpdateTextBlock;

        /// <summary>
        /// Copies source over destination in chunks on the calling thread. UpdateTextBlock gets
        /// the file's name first, then EventCopyHandler follows each chunk, so an empty file still
        /// reports 100%.
        /// </summary>
        public void Copy(string source, string destination)
        {
            UpdateTextBlock?.Invoke(Path.GetFileName(source));
            var watch = Stopwatch.StartNew();
            var buffer = new byte[ChunkSize];
            using (var input = File.OpenRead(source))
            using (var output = File.Create(destination))
            {
                long total = input.Length;
                long done = 0;
                int read;
                do
                {
                    read = input.Read(buffer, 0, buffer.Length);
                    output.Write(buffer, 0, read);
                    done += read;
                    EventCopyHandler?.Invoke(this, new CopyEventArgs
                    {
                        Percent = total == 0 ? 100 : done * 100.0 / total,
                        bytesTransferred = done,
                        TotalBytes = total,
                        KilobytesPerSecond = done / 1024.0 / Math.Max(watch.Elapsed.TotalSeconds, 0.001)
                    });
                } while (read > 0 && done < total);
            }
        }
    }
}
