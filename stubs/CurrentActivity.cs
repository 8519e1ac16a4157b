// Stand-in for Plugin.CurrentActivity, with only the members that the project's files call: it
// keeps the activity handed to Init and gives the application's context.
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public class CrossCurrentActivity
    {
        public static CrossCurrentActivity Current { get; } = new CrossCurrentActivity();

        public Activity Activity { get; set; }

        public Context AppContext => Application.Context;

        public void Init(Activity activity, Bundle bundle)
        {
            Activity = activity;
        }
    }
}
