using Android.App;
using Android.OS;
using DraviVo.Droid.Misc;
using DraviVo.Interfaces;
using Plugin.CurrentActivity;

namespace DraviVo.Droid
{
    /// <summary>
    /// The activity Android launches; it creates the platform services that the app calls.
    /// </summary>
    public class MainActivity : Activity
    {
        public IDownloader Downloader { get; private set; }

        public IEnvironment Environment { get; private set; }

        public ILauncher Launcher { get; private set; }

        public IKeyboardService KeyboardService { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            CrossCurrentActivity.Current.Init(this, savedInstanceState);

            Downloader = new AndroidDownloader();
            Environment = new Environment_Android();
            Launcher = new InstaLauncher();
            // After Platform.Init: the service subscribes to the current activity's window.
            KeyboardService = new Misc.KeyboardService();
        }
    }
}
