using System;

namespace DraviVo.Interfaces
{
    /// <summary>
    /// Outcome of a download: Error is set when FileSaved is false.
    /// </summary>
    public class DownloadEventArgs : EventArgs
    {
        public DownloadEventArgs(bool fileSaved, string url, string error, string filePath)
        {
            FileSaved = fileSaved;
            Url = url;
            Error = error;
            FilePath = filePath;
        }

        public bool FileSaved { get; }

        public string Url { get; }

        public string Error { get; }

        public string FilePath { get; }
    }
}
