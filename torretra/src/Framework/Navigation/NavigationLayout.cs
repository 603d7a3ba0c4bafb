/*
 * Wraps the given page in a navigation page resolved from the container. It returns that page as
 * the root, together with a navigation wrapper over its stack, with no side menu.
 */
using Autofac;
using torretra.Pages.Custom;
using Xamarin.Forms;

namespace torretra.Framework.Navigation
{
    public class NavigationLayout : ILayout
    {
        public Page BuildLayout(Page Page, IComponentContext Container, out INavigation Navigation)
        {
            NaviPage NaviPage = Container.Resolve<NaviPage>(new TypedParameter(typeof(Page), Page));
            Navigation = new XamarinNavigation(NaviPage.Navigation);
            return NaviPage;
        }
    }
}
