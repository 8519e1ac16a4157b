using System;

namespace DraviVo.Interfaces
{
    /// <summary>
    /// Downloads a file to the device; the outcome arrives through OnFileDownloaded.
    /// </summary>
    public interface IDownloader
    {
        void DownloadFile(string url);

        event EventHandler<DownloadEventArgs> OnFileDownloaded;
    }
}
