/*
 * Checks AndroidHelpers.DpToPixels and the SetShiftMode extension on BottomNavigationView.
 * SetShiftMode is expected to act only when the view's first child is the menu view, and to leave
 * an empty view without throwing.
 */
using System.Linq;
using Android;
using Android.App;
using Android.Views;
using AndroidX.AppCompat.View.Menu;
using DraviVo.Droid.Helpers;
using Google.Android.Material.BottomNavigation;
using Xunit;

namespace DraviVo.Droid.Tests
{
    public class AndroidHelpersTests
    {
        /// <summary>
        /// Adds three items with shifting on and only the middle one checked, then reads them back
        /// through the menu's children so the assertions see what the menu actually holds.
        /// </summary>
        private static BottomNavigationItemView[] Items(BottomNavigationMenuView menu)
        {
            foreach (var isChecked in new[] { false, true, false })
            {
                var item = new BottomNavigationItemView(new MenuItemImpl { IsChecked = isChecked });
                item.SetShifting(true);
                menu.AddView(item);
            }
            return Enumerable.Range(0, menu.ChildCount).Select(i => (BottomNavigationItemView)menu.GetChildAt(i)).ToArray();
        }

        [Fact]
        public void DpToPixelsScalesByDensity()
        {
            // Density is set to 2 before launch, so 16 dp becomes 16 × 2 = 32 px.
            Application.Context.Resources.DisplayMetrics.Density = 2;
            var activity = new MainActivity();
            Device.Launch(activity);
            Assert.Equal(32f, AndroidHelpers.DpToPixels(activity, 16));
        }

        [Fact]
        public void ShiftModeSetsShiftingAndKeepsSelection()
        {
            var navigation = new BottomNavigationView();
            var menu = new BottomNavigationMenuView();
            var items = Items(menu);
            navigation.AddView(menu);

            // Afterwards every item has shifting off, and the checked pattern false, true, false
            // is unchanged.
            navigation.SetShiftMode(false, false);

            Assert.All(items, item => Assert.False(item.IsShifting));
            Assert.Equal(new[] { false, true, false }, items.Select(item => item.IsChecked));
        }

        [Fact]
        public void ViewWithoutMenuFirstIsLeftAlone()
        {
            // A view with no children must not throw.
            new BottomNavigationView().SetShiftMode(false, false);

            var navigation = new BottomNavigationView();
            var menu = new BottomNavigationMenuView();
            var items = Items(menu);
            // With a plain View as the first child and the menu second, the items keep shifting
            // on.
            navigation.AddView(new View());
            navigation.AddView(menu);

            navigation.SetShiftMode(false, false);

            Assert.All(items, item => Assert.True(item.IsShifting));
        }
    }
}
