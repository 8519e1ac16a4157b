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

        public void DownloadFile(string url)
        {
            var directory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Each call keeps its own url and path, so downloads that overlap report their own values.
            string pathToNewFile = null;
            try
            {
                WebClient wclient = new WebClient();
                wclient.DownloadFileCompleted += (sender, e) => Completed(e, url, pathToNewFile);
                // The file keeps the last path segment of the url, so "a/b/photo.jpg" becomes
                // "photo.jpg" inside the Personal folder.
                pathToNewFile = Path.Combine(directory, Path.GetFileName(url));
                wclient.DownloadFileAsync(new Uri(url), pathToNewFile);
            }
            catch (Exception er)
            {
                // Failures thrown before the download starts are reported through the same event.
                // pathToNewFile is null if the throw came before it was set.
                if (OnFileDownloaded != null)
                    OnFileDownloaded(this, new DownloadEventArgs(false, url, er.Message, pathToNewFile));
            }
        }

        private void Completed(AsyncCompletedEventArgs e, string url, string pathToNewFile)
        {
            if (e.Error != null)
            {
                if (OnFileDownloaded != null)
                    OnFileDownloaded(this, new DownloadEventArgs(false, url, e.Error.Message, pathToNewFile));
            }
            else
            {
                if (OnFileDownloaded != null)
                    OnFileDownloaded(this, new DownloadEventArgs(true, url, null, pathToNewFile));
            }
        }
    }
}
