/*
 * Launches MainActivity through the Device class and prints what each platform service it creates
 * gives back: a download of the URL from the command line, the system theme, an Instagram link
 * with a web fallback, keyboard events during layout passes, a dp-to-pixel conversion and shift
 * mode on a bottom navigation menu. The SDK level, display density and night mode are set before
 * launch so that the services read the chosen values.
 */
using System;
using System.Threading;
using Android;
using Android.App;
using Android.Content.Res;
using Android.OS;
using AndroidX.AppCompat.View.Menu;
using DraviVo.Droid.Helpers;
using DraviVo.Interfaces;
using Google.Android.Material.BottomNavigation;

namespace DraviVo.Droid.Example
{
    /// <summary>
    /// Plays the host on the stand-in device: launches MainActivity and prints what each of its
    /// services gives back.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The URL is required. Night mode is chosen only when the second argument is exactly
            // night; anything else means day.
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: DraviVoDroid.Example <url> [night|day]");
                return 2;
            }

            // On a device the Personal folder always exists; on Linux the host makes it.
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal, System.Environment.SpecialFolderOption.Create);
            // SDK 29 and density 2 are fixed so that the theme check and the 16 dp conversion, 16
            // × 2 = 32 px, give known results.
            Build.VERSION.SdkInt = (BuildVersionCodes)29;
            Application.Context.Resources.DisplayMetrics.Density = 2;
            Application.Context.Resources.Configuration.UiMode = args.Length > 1 && args[1] == "night" ? UiMode.NightYes : UiMode.NightNo;

            // Device.Launch must come before any service is read, because MainActivity creates its
            // services only in OnCreate.
            var activity = new MainActivity();
            Device.Launch(activity);

            // The outcome arrives through the event, so the handler is attached before
            // DownloadFile is called. The main thread then waits up to 30 seconds and carries on
            // even if nothing arrived.
            var done = new ManualResetEventSlim();
            activity.Downloader.OnFileDownloaded += (sender, e) =>
            {
                Console.WriteLine($"download: saved {e.FileSaved}, error {e.Error ?? "none"}, file {e.FilePath}");
                done.Set();
            };
            activity.Downloader.DownloadFile(args[0]);
            done.Wait(TimeSpan.FromSeconds(30));

            Console.WriteLine($"theme: {activity.Environment.GetOperatingSystemTheme()}");

            // Result blocks until the task completes. The last entry of StartedIntents shows which
            // intent was started, the app link or the fallback.
            var opened = activity.Launcher.OpenUriAsync("instagram://user?username=dravivo", "https://instagram.com/dravivo").Result;
            Console.WriteLine($"instagram link opened: {opened}, started {Device.StartedIntents[Device.StartedIntents.Count - 1]}");

            // Text input is switched on and then off, with three global layout passes each time,
            // so the handlers print whatever keyboard changes the service reports.
            activity.KeyboardService.KeyboardIsShown += (sender, e) => Console.WriteLine("keyboard shown");
            activity.KeyboardService.KeyboardIsHidden += (sender, e) => Console.WriteLine("keyboard hidden");
            Device.TextFieldTakesInput = true;
            Layout(activity, 3);
            Device.TextFieldTakesInput = false;
            Layout(activity, 3);

            Console.WriteLine($"16 dp: {AndroidHelpers.DpToPixels(activity, 16)} px");

            // Builds three items with the middle one checked. After SetShiftMode(false, false),
            // the loop prints each item's shifting and checked flags.
            var navigation = new BottomNavigationView();
            var menu = new BottomNavigationMenuView();
            for (var i = 0; i < 3; i++)
            {
                menu.AddView(new BottomNavigationItemView(new MenuItemImpl { IsChecked = i == 1 }));
            }
            navigation.AddView(menu);
            navigation.SetShiftMode(false, false);
            for (var i = 0; i < menu.ChildCount; i++)
            {
                var item = (BottomNavigationItemView)menu.GetChildAt(i);
                Console.WriteLine($"item {i}: shifting {item.IsShifting}, checked {item.IsChecked}");
            }
            return 0;
        }

        /// <summary>
        /// Prints the current text-input setting, then fires OnGlobalLayout on the decor view's
        /// tree observer passes times.
        /// </summary>
        private static void Layout(Activity activity, int passes)
        {
            Console.WriteLine($"{passes} layout passes, text input {Device.TextFieldTakesInput}");
            for (var i = 0; i < passes; i++)
            {
                activity.Window.DecorView.ViewTreeObserver.DispatchOnGlobalLayout();
            }
        }
    }
}
