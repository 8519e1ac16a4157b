/*
 * Checks the activity's Launcher.OpenUriAsync against the stub Device. Open resets the device's
 * shared lists, installs the Instagram package if asked, launches a fresh MainActivity and waits
 * for the result. Each test then inspects the single intent that was started.
 */
using System.Linq;
using Android;
using Xunit;

namespace DraviVo.Droid.Tests
{
    public class InstaLauncherTests
    {
        private const string Link = "instagram://user?username=dravivo";
        private const string Web = "https://instagram.com/dravivo";

        private static bool Open(bool installed, string fallback)
        {
            // These lists are static and shared by every call, so clearing them keeps intents from
            // earlier calls out of the Single checks.
            Device.InstalledPackages.Clear();
            Device.StartedIntents.Clear();
            if (installed)
            {
                Device.InstalledPackages.Add("com.instagram.android");
            }
            var activity = new MainActivity();
            Device.Launch(activity);
            return activity.Launcher.OpenUriAsync(Link, fallback).Result;
        }

        [Fact]
        public void OpensInTheAppWhenInstalled()
        {
            Assert.True(Open(true, Web));
            var intent = Device.StartedIntents.Single();
            Assert.Equal("com.instagram.android", intent.Package);
            Assert.Equal(Link, intent.Data.ToString());
        }

        [Fact]
        public void FallsBackWithoutTheApp()
        {
            Assert.True(Open(false, Web));
            var intent = Device.StartedIntents.Single();
            Assert.Null(intent.Package);
            Assert.Equal(Web, intent.Data.ToString());

            // A fallback of only whitespace gives false and starts no intent.
            Assert.False(Open(false, " "));
            Assert.Empty(Device.StartedIntents);
        }
    }
}
