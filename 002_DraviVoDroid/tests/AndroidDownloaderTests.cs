/*
 * Drives MainActivity's downloader against a local HttpListener and checks the DownloadEventArgs
 * it raises. The tests cover where a served file lands, and that two concurrent downloads each
 * report their own URL and path. They also check that a malformed URL and a refused connection
 * arrive as failed outcomes through the same event, without DownloadFile throwing.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Android;
using DraviVo.Interfaces;
using Xunit;

namespace DraviVo.Droid.Tests
{
    public class AndroidDownloaderTests
    {
        /// <summary>
        /// Binds port 0 so the system picks a free loopback port, reads the port number, and
        /// releases it. The port is then used either for the test server or, with nothing listening
        /// on it, to get a refused connection.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Launches a fresh activity and subscribes before calling DownloadFile so that an early
        /// outcome is not missed. It then waits up to 20 seconds for that one outcome, and the
        /// assertion fails the test on timeout.
        /// </summary>
        private static DownloadEventArgs Download(string url)
        {
            var activity = new MainActivity();
            Device.Launch(activity);
            DownloadEventArgs outcome = null;
            var done = new ManualResetEventSlim();
            activity.Downloader.OnFileDownloaded += (sender, e) =>
            {
                outcome = e;
                done.Set();
            };
            activity.Downloader.DownloadFile(url);
            Assert.True(done.Wait(TimeSpan.FromSeconds(20)));
            return outcome;
        }

        [Fact]
        public void ServedFileArrivesInThePersonalFolder()
        {
            // The Personal folder is created if missing. The saved file is expected there under
            // the URL's last path segment, so media/name lands at Personal/name.
            var personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
            // A GUID file name keeps this run from colliding with files left from earlier runs.
            var name = Guid.NewGuid().ToString("N") + ".txt";
            var prefix = $"http://127.0.0.1:{FreePort()}/";
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(prefix);
                server.Start();
                // The server answers one request with a fixed body, which must then be read back
                // from the saved file.
                server.BeginGetContext(result =>
                {
                    var context = server.EndGetContext(result);
                    var body = Encoding.UTF8.GetBytes("photo bytes");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }, null);

                var outcome = Download(prefix + "media/" + name);

                var path = Path.Combine(personal, name);
                Assert.True(outcome.FileSaved);
                Assert.Null(outcome.Error);
                Assert.Equal(path, outcome.FilePath);
                Assert.Equal("photo bytes", File.ReadAllText(path));
                File.Delete(path);
            }
        }

        [Fact]
        public void EachDownloadReportsItsOwnUrlAndFile()
        {
            var personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
            var prefix = $"http://127.0.0.1:{FreePort()}/";
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(prefix);
                server.Start();
                // One activity and one handler collect both outcomes, and ConcurrentBag lets the
                // handler run from any thread.
                var activity = new MainActivity();
                Device.Launch(activity);
                var outcomes = new ConcurrentBag<DownloadEventArgs>();
                activity.Downloader.OnFileDownloaded += (sender, e) => outcomes.Add(e);
                var names = new[] { Guid.NewGuid().ToString("N") + ".txt", Guid.NewGuid().ToString("N") + ".txt" };

                // The server answers only once both downloads have started.
                foreach (var name in names)
                {
                    activity.Downloader.DownloadFile(prefix + name);
                }
                for (var i = 0; i < names.Length; i++)
                {
                    // GetContext blocks until a request arrives, and each response is closed with
                    // no body.
                    server.GetContext().Response.Close();
                }

                // Once both outcomes are in, Assert.Single requires exactly one outcome per URL,
                // and that outcome's FilePath must carry the URL's own file name.
                Assert.True(SpinWait.SpinUntil(() => outcomes.Count == names.Length, TimeSpan.FromSeconds(20)));
                foreach (var name in names)
                {
                    var outcome = Assert.Single(outcomes, e => e.Url == prefix + name);
                    Assert.Equal(Path.Combine(personal, name), outcome.FilePath);
                    File.Delete(outcome.FilePath);
                }
            }
        }

        [Fact]
        public void FailuresArriveThroughTheEvent()
        {
            // Text that is not a URL still produces an event, with FileSaved false, the given Url
            // and a non-empty Error.
            var notAUrl = Download("not a url");
            Assert.False(notAUrl.FileSaved);
            Assert.Equal("not a url", notAUrl.Url);
            Assert.False(string.IsNullOrEmpty(notAUrl.Error));

            // A free port with nothing listening gives a refused connection. The error text says
            // so, and FilePath is still built from the URL's file name.
            var refused = Download($"http://127.0.0.1:{FreePort()}/file.txt");
            Assert.False(refused.FileSaved);
            Assert.Contains("refused", refused.Error, StringComparison.OrdinalIgnoreCase);
            Assert.EndsWith("file.txt", refused.FilePath);
        }
    }
}
