/*
 * Minimal navigation stack: push a page, clear the stack and report the current page name.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace torretra.Framework.Navigation
{
    public interface INavigation
    {
        Task PushAsync(Page Page, bool Animated);
        void ClearNavigationStack();
        string GetCurrentPageName();
    }
}
