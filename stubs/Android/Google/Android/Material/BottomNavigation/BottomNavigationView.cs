/*
 * Stand-in for Google.Android.Material.BottomNavigation.BottomNavigationView (package
 * Xamarin.Google.Android.Material): the tab bar at the bottom of a shell, whose Menu holds one item
 * per tab. It keeps what is set on it.
 */
using Android.Content;
using Android.Content.Res;
using Android.Views;

namespace Google.Android.Material.BottomNavigation
{
    public class BottomNavigationView : ViewGroup
    {
        public BottomNavigationView(Context Context, IMenu Menu) : base(Context)
        {
            this.Menu = Menu;
        }

        public IMenu Menu { get; }

        public ColorStateList ItemIconTintList { get; set; }

        public ColorStateList ItemTextColor { get; set; }
    }
}
