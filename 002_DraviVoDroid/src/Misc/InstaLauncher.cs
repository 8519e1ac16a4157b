/*
 * Opens a URI in the Instagram app with a view intent limited to that package. If starting it
 * throws, a non-blank fallback URI is opened with a plain view intent, and the task result says
 * whether an activity was started.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using DraviVo.Interfaces;

namespace DraviVo.Droid.Misc
{
    public class InstaLauncher : ILauncher
    {
        public InstaLauncher() { }

        public Task<bool> OpenUriAsync(string uri, string fallback = null)
        {
            try
            {
                var androidUri = Android.Net.Uri.Parse(uri);
                var intent = new Intent(Intent.ActionView, androidUri);
                // Limiting the intent to one package makes StartActivity throw when that app
                // cannot handle it, which leads to the fallback.
                intent.SetPackage("com.instagram.android");
                Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.StartActivity(intent);
                return Task.FromResult(true);
            }
            catch
            {
                if (!string.IsNullOrWhiteSpace(fallback))
                {
                    try
                    {
                        Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(fallback)));
                        return Task.FromResult(true);
                    }
                    catch
                    {
                    }
                }
            }

            // Reached when both attempts throw or no fallback was given.
            return Task.FromResult(false);
        }
    }
}
