// Stand-in for the Android build of Xamarin.Essentials, with only the members that the project's
// files call: Init keeps the activity that CurrentActivity gives.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Activity CurrentActivity { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity;
        }
    }
}
