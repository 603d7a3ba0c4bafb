/*
 * Exposes Shell navigation and runtime type names of the current shell and page.
 * NotificationsService compares these names with string literals.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Xamarin.Forms;


namespace torretra.Services.Navigation
{
    [ExcludeFromCodeCoverage]
    public class NavigationService : INavigationService
    {
        public async Task GoTo(string Route, bool Animated = false)
        {
            await Shell.Current.GoToAsync(Route, Animated);
        }

        [ExcludeFromCodeCoverage]
        public string GetCurrentPageName()
        {
            // Returns the class name of the current page, for example "SummaryPage", not a route.
            return Shell.Current.CurrentPage.GetType().Name;
        }

        [ExcludeFromCodeCoverage]
        public string GetCurrentShellName()
        {
            return Shell.Current.GetType().Name;
        }
    }
}
