/*
 * Turns layout changes into keyboard events. On each global layout of the activity's decor view,
 * it asks the input method manager whether it is accepting text. It raises KeyboardIsShown or
 * KeyboardIsHidden only when that answer differs from the last recorded state.
 */
using System;
using Android.App;
using Android.Views;
using Android.Views.InputMethods;
using DraviVo.Interfaces;

namespace DraviVo.Droid.Misc
{
    public class KeyboardService : IKeyboardService
    {
        private InputMethodManager inputMethodManager;
        /// <summary>
        /// Last reported state, which starts false, so a first layout while text is accepted raises
        /// KeyboardIsShown.
        /// </summary>
        private bool wasShown = false;

        public event EventHandler KeyboardIsShown;
        public event EventHandler KeyboardIsHidden;

        public KeyboardService()
        {
            GetInputMethodManager();
            SubscribeEvents();
        }

        public void OnGlobalLayout(object sender, EventArgs args)
        {
            GetInputMethodManager();

            if (!wasShown && IsCurrentlyShown())
            {
                KeyboardIsShown?.Invoke(this, EventArgs.Empty);
                wasShown = true;
            }
            else if (wasShown && !IsCurrentlyShown())
            {
                KeyboardIsHidden?.Invoke(this, EventArgs.Empty);
                wasShown = false;
            }
        }

        private bool IsCurrentlyShown()
        {
            return inputMethodManager.IsAcceptingText;
        }

        private void GetInputMethodManager()
        {
            // Fetches a new manager when none is held or its native handle is zero.
            if (inputMethodManager == null || inputMethodManager.Handle == IntPtr.Zero)
            {
                inputMethodManager = (InputMethodManager)Application.Context.GetSystemService(Android.App.Application.InputMethodService);
            }
        }

        private void SubscribeEvents()
        {
            // Subscribes to the decor view of the activity that is current when the service is
            // constructed.
            Xamarin.Essentials.Platform.CurrentActivity.Window.DecorView.ViewTreeObserver.GlobalLayout += OnGlobalLayout;
        }
    }
}
