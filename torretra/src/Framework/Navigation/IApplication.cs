/*
 * Abstraction for setting, checking and adjusting the application's main page.
 */
using Xamarin.Forms;

namespace torretra.Framework.Navigation
{
    public interface IApplication
    {
        void SetMainPage(Page Page);
        bool IsMainPageSet();
        void DisableNavigationPage(Page Page);
    }
}
