/*
 * Wraps a page in a layout and also returns that layout's navigation.
 */
using Autofac;
using Xamarin.Forms;

namespace torretra.Framework.Navigation
{
    public interface ILayout
    {
        Page BuildLayout(Page Page, IComponentContext Container, out INavigation Navigation);
    }
}
