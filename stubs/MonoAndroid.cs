// Stand-in for Android itself (Mono.Android), with only the members that the project's files
// call, and Device, through which the host (the example or a test) sets and reads the device:
// it launches an activity by calling its OnCreate; it holds the SDK level, the night mode and the
// screen density; an intent for a package it does not have throws from StartActivity, any other
// is started and kept; a layout pass raises GlobalLayout. Nothing here draws or runs on Android.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android
{
    public static class Device
    {
        public static readonly HashSet<string> InstalledPackages = new HashSet<string>();

        public static readonly List<Intent> StartedIntents = new List<Intent>();

        /// <summary>
        /// True while a text field takes input; InputMethodManager.IsAcceptingText reads it.
        /// </summary>
        public static bool TextFieldTakesInput { get; set; }

        public static void Launch(Activity activity, Bundle savedInstanceState = null)
        {
            // Only OnCreate runs here; no OnStart or OnResume follows, as it would on Android.
            activity.PerformCreate(savedInstanceState);
        }
    }
}

namespace Android.App
{
    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    public class Activity : Context
    {
        public Window Window { get; } = new Window();

        internal void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public void StartActivity(Intent intent)
        {
            // Only an intent naming a package missing from InstalledPackages throws in this stub;
            // an intent with no package is always started and recorded, whereas Android throws
            // ActivityNotFoundException whenever no activity can handle the intent.
            if (intent.Package != null && !Device.InstalledPackages.Contains(intent.Package))
            {
                throw new ActivityNotFoundException("No Activity found to handle " + intent);
            }
            Device.StartedIntents.Add(intent);
        }
    }
}

namespace Android.Content
{
    public class Context
    {
        public const string InputMethodService = "input_method";

        private static readonly Resources DeviceResources = new Resources();
        private static readonly InputMethodManager InputMethodManager = new InputMethodManager();

        public Resources Resources => DeviceResources;

        public object GetSystemService(string name)
        {
            // Every name but InputMethodService gives null in this stub, while Android returns a
            // service for each name it knows.
            return name == InputMethodService ? InputMethodManager : null;
        }
    }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; }

        public Android.Net.Uri Data { get; }

        public string Package { get; private set; }

        public Intent SetPackage(string packageName)
        {
            Package = packageName;
            return this;
        }

        public override string ToString()
        {
            return $"Intent {{ act={Action} dat={Data} pkg={Package} }}";
        }
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        public Configuration Configuration { get; } = new Configuration();

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();
    }

    public class Configuration
    {
        public UiMode UiMode { get; set; }
    }

    [Flags]
    public enum UiMode
    {
        NightUndefined = 0x00,
        NightNo = 0x10,
        NightYes = 0x20,
        NightMask = 0x30
    }
}

namespace Android.Net
{
    public class Uri
    {
        private readonly string text;

        private Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }

    public enum BuildVersionCodes
    {
        Froyo = 8
    }

    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt { get; set; }
        }
    }
}

namespace Android.Util
{
    public class DisplayMetrics
    {
        public float Density { get; set; } = 1;
    }

    public enum ComplexUnitType
    {
        Dip = 1
    }

    public static class TypedValue
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            return unit == ComplexUnitType.Dip ? value * metrics.Density : 0;
        }
    }
}

namespace Android.Views
{
    public class View
    {
        /// <summary>
        /// Each view owns its own observer in this stub, whereas on Android the views attached to
        /// one window share that window's observer.
        /// </summary>
        public ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver();
    }

    public class ViewGroup : View
    {
        private readonly List<View> children = new List<View>();

        public int ChildCount => children.Count;

        public View GetChildAt(int index)
        {
            return index >= 0 && index < children.Count ? children[index] : null;
        }

        public void AddView(View child)
        {
            children.Add(child);
        }
    }

    public class Window
    {
        public View DecorView { get; } = new ViewGroup();
    }

    public class ViewTreeObserver
    {
        public event EventHandler GlobalLayout;

        public void DispatchOnGlobalLayout()
        {
            GlobalLayout?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Android.Views.InputMethods
{
    public class InputMethodManager
    {
        /// <summary>
        /// The stand-in has no Java peer to lose, so its handle never turns zero.
        /// </summary>
        public IntPtr Handle { get; } = new IntPtr(1);

        public bool IsAcceptingText => Device.TextFieldTakesInput;
    }
}
