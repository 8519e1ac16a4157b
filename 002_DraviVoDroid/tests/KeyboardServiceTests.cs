/*
 * Drives MainActivity's KeyboardService through layout passes dispatched on the DecorView's
 * ViewTreeObserver, while Device.TextFieldTakesInput is switched; the stub InputMethodManager
 * reports that flag as IsAcceptingText. Shown and hidden must fire once per change of state, not
 * once per pass.
 */
using Android;
using Xunit;

namespace DraviVo.Droid.Tests
{
    public class KeyboardServiceTests
    {
        [Fact]
        public void OneEventForEachShowAndHide()
        {
            // The flag is static, so it is set before launch to start from a hidden keyboard
            // whatever earlier tests left.
            Device.TextFieldTakesInput = false;
            var activity = new MainActivity();
            Device.Launch(activity);
            int shown = 0, hidden = 0;
            activity.KeyboardService.KeyboardIsShown += (sender, e) => shown++;
            activity.KeyboardService.KeyboardIsHidden += (sender, e) => hidden++;
            var observer = activity.Window.DecorView.ViewTreeObserver;

            observer.DispatchOnGlobalLayout();
            Assert.Equal(0, shown);

            Device.TextFieldTakesInput = true;
            for (var i = 0; i < 3; i++)
            {
                observer.DispatchOnGlobalLayout();
            }
            Assert.Equal(1, shown);
            Assert.Equal(0, hidden);

            Device.TextFieldTakesInput = false;
            observer.DispatchOnGlobalLayout();
            observer.DispatchOnGlobalLayout();
            Assert.Equal(1, shown);
            Assert.Equal(1, hidden);
        }
    }
}
