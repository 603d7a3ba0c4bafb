/*
 * Builds a master-detail shell. The given page is wrapped in a navigation page resolved from the
 * container and shown as the detail, next to a resolved menu page. The menu closes whenever a page
 * is pushed.
 */
using Autofac;
using torretra.Pages.Custom;
using torretra.Pages.Menu;
using Xamarin.Forms;

namespace torretra.Framework.Navigation
{
    public class MasterDetailLayout : ILayout
    {
        public Page BuildLayout(Page Page, IComponentContext Container, out INavigation Navigation)
        {
            MasterDetailPage MasterPage = new MasterDetailPage();
            // The TypedParameter hands the start page to the container, which uses it for
            // NaviPage's constructor parameter of type Page.
            NaviPage NewNavigationPage = Container.Resolve<NaviPage>(new TypedParameter(typeof(Page), Page));
            MasterPage.Master = Container.Resolve<MenuPage>();
            MasterPage.Detail = NewNavigationPage;
            // Navigation is bound to the detail stack rather than the master-detail page, so
            // pushes from callers land in the detail.
            Navigation = new XamarinNavigation(NewNavigationPage.Navigation);
            // Hides the menu pane after every push on the detail stack, so a newly pushed page is
            // not left covered by an open menu.
            NewNavigationPage.Pushed += (Sender, Args) => {
                MasterPage.IsPresented = false;
            };
            return MasterPage;
        }
    }
}
