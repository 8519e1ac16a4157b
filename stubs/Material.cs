// Stand-in for Google's Material components for Android (Google.Android.Material), with only the
// bottom navigation members that the project's files call, and the one AppCompat menu item type
// that its item views carry. Views are plain objects: nothing is drawn.
using Android.Views;
using AndroidX.AppCompat.View.Menu;

namespace Google.Android.Material.BottomNavigation
{
    public class BottomNavigationView : ViewGroup
    {
    }

    public class BottomNavigationMenuView : ViewGroup
    {
        /// <summary>
        /// Nothing is drawn, so there is nothing to refresh.
        /// </summary>
        public void UpdateMenuView()
        {
        }
    }

    public class BottomNavigationItemView : View
    {
        public BottomNavigationItemView(MenuItemImpl itemData)
        {
            ItemData = itemData;
            IsChecked = itemData.IsChecked;
        }

        public MenuItemImpl ItemData { get; }

        public bool IsShifting { get; private set; }

        public bool IsChecked { get; private set; }

        public void SetShifting(bool shifting)
        {
            IsShifting = shifting;
        }

        public void SetChecked(bool isChecked)
        {
            IsChecked = isChecked;
        }
    }
}

namespace AndroidX.AppCompat.View.Menu
{
    public class MenuItemImpl
    {
        public bool IsChecked { get; set; }
    }
}
