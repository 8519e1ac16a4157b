using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using DraviVo.Interfaces;

namespace DraviVo.Droid.Misc
{
    public class AndroidDownloader : IDownloader
    {
        public event EventHandler<DownloadEventArgs> OnFileDownloaded;

        /// <summary>
        /// Completed reads these fields, so they always hold the values of the most recent
        /// DownloadFile call.
        /// </summary>
        private string Url;
        private string PathToNewFile;
        public void DownloadFile(string url)
        {
            // Combine with one argument returns the Personal folder path unchanged.
            var directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            Url = url;
            try
            {
                WebClient wclient = new WebClient();
                wclient.DownloadFileCompleted += Completed;
                // The file keeps the last path segment of the url, so "a/b/photo.jpg" becomes
                // "photo.jpg" inside the Personal folder.
                PathToNewFile = Path.Combine(directory, Path.GetFileName(url));
                wclient.DownloadFileAsync(new Uri(url), PathToNewFile);
            }
            catch (Exception er)
            {
                // Failures thrown before the download starts are reported through the same event.
                // PathToNewFile may be null or stale if the throw came before it was set.
                if (OnFileDownloaded != null)
                    OnFileDownloaded(this, new DownloadEventArgs(false, Url, er.Message, PathToNewFile));
            }
        }

        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (OnFileDownloaded != null)
                    OnFileDownloaded(this, new DownloadEventArgs(false, Url, e.Error.Message, PathToNewFile));
            }
            else
            {
                if (OnFileDownloaded != null)
                    OnFileDownloaded(this, new DownloadEventArgs(true, Url, null, PathToNewFile));
            }
        }
    }
}
