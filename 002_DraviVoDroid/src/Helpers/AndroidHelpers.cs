/*
 * Android helpers: an extension that changes item shifting on a bottom navigation bar and
 * refreshes its menu, and a conversion from density-independent pixels to pixels using the
 * context's display metrics.
 */
using System;
using Android.Content;
using Android.Util;
using Google.Android.Material.BottomNavigation;

namespace DraviVo.Droid.Helpers
{
    public static class AndroidHelpers
    {
        public static void SetShiftMode(this BottomNavigationView bottomNavigationView, bool enableShiftMode, bool enableItemShiftMode)
        {
            try
            {
                // Only acts when the bar's first child is the menu view; otherwise nothing is
                // changed.
                if (bottomNavigationView.GetChildAt(0) is BottomNavigationMenuView menuView)
                {
                    for (int i = 0; i < menuView.ChildCount; i++)
                    {
                        if (menuView.GetChildAt(i) is BottomNavigationItemView item)
                        {
                            item.SetShifting(enableItemShiftMode);

                            // Reapplies each item's checked state from its menu data after its
                            // shifting is set.
                            item.SetChecked(item.ItemData.IsChecked);
                        }
                    }

                    menuView.UpdateMenuView(); //tell menu its data has changed
                }
            }
            catch (Exception)
            {
            }
        }

        public static float DpToPixels(Context context, float valueInDp)
        {
            DisplayMetrics metrics = context.Resources.DisplayMetrics;

            // For example, 16 dp at a display density of 2.0 gives 32 pixels.
            return TypedValue.ApplyDimension(ComplexUnitType.Dip, valueInDp, metrics);
        }
    }
}
