/*
 * Reports whether the system is in light or dark mode by reading the UI mode of the current app
 * context's configuration, and the async form wraps the synchronous result in a completed task.
 */
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using DraviVo.Interfaces;

namespace DraviVo.Droid.Misc
{
    public class Environment_Android : IEnvironment
    {
        public Task<Theme> GetOperatingSystemThemeAsync()
        {
            return Task.FromResult(GetOperatingSystemTheme());
        }

        public Theme GetOperatingSystemTheme()
        {
            // SDK levels below Froyo (8) always report Light without reading the configuration.
            if (Build.VERSION.SdkInt < BuildVersionCodes.Froyo)
                return Theme.Light;

            // Masking keeps only the night bits, so the switch sees NightNo, NightYes or an
            // undefined value.
            var nightMode = (Plugin.CurrentActivity.CrossCurrentActivity.Current.AppContext.Resources.Configuration.UiMode & Android.Content.Res.UiMode.NightMask);
            switch (nightMode)
            {
                case Android.Content.Res.UiMode.NightNo:
                    return Theme.Light;
                case Android.Content.Res.UiMode.NightYes:
                    return Theme.Dark;
                default:
                    // An undefined night setting falls back to Light.
                    return Theme.Light;
            }
        }
    }
}
