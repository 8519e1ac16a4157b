/*
 * Checks how the theme is chosen from the SDK level and the night bits of the UI mode, and that
 * the synchronous and asynchronous calls agree.
 */
using Android;
using Android.App;
using Android.Content.Res;
using Android.OS;
using DraviVo.Interfaces;
using Xunit;

namespace DraviVo.Droid.Tests
{
    public class EnvironmentTests
    {
        /// <summary>
        /// Sets the SDK level and UI mode before launching a new activity so that its Environment
        /// reads them. It then checks that the async result matches and returns the sync one.
        /// </summary>
        private static Theme ThemeFor(int sdk, UiMode uiMode)
        {
            Build.VERSION.SdkInt = (BuildVersionCodes)sdk;
            Application.Context.Resources.Configuration.UiMode = uiMode;
            var activity = new MainActivity();
            Device.Launch(activity);
            var theme = activity.Environment.GetOperatingSystemTheme();
            Assert.Equal(theme, activity.Environment.GetOperatingSystemThemeAsync().Result);
            return theme;
        }

        [Fact]
        public void NightModeGivesDarkFromSdk8On()
        {
            // NightYes gives Dark at SDK 29, even with another mode bit set, and at SDK 8. SDK 7
            // gives Light even in night mode, and NightNo or NightUndefined give Light.
            Assert.Equal(Theme.Dark, ThemeFor(29, UiMode.NightYes | (UiMode)0x01));
            Assert.Equal(Theme.Dark, ThemeFor(8, UiMode.NightYes));
            Assert.Equal(Theme.Light, ThemeFor(29, UiMode.NightNo));
            Assert.Equal(Theme.Light, ThemeFor(29, UiMode.NightUndefined));
            Assert.Equal(Theme.Light, ThemeFor(7, UiMode.NightYes));
        }
    }
}
