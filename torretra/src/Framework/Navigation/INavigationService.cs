/*
 * Navigates to a page given by its type, passing Autofac parameters and, optionally, a
 * PageConfiguration. It also reports the current page's name.
 */
using System.Threading.Tasks;
using Autofac.Core;
using Xamarin.Forms;

namespace torretra.Framework.Navigation
{
    public interface INavigationService
    {
        Task NavigateToAsync<TPage>(params Parameter[] Parameters) where TPage : Page;

        Task NavigateToAsync<TPage>(
            PageConfiguration PageConfiguration, params Parameter[] Parameters) where TPage : Page;

        string GetCurrentPageName();
    }
}
