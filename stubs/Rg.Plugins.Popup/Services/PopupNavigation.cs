/*
 * Stand-in for Rg.Plugins.Popup's popup navigation: one navigator (PopupNavigation.Instance) that
 * keeps the stack of open popups. PushAsync puts a page on top and raises its Appearing;
 * PopAsync takes the top one off and raises its Disappearing; PopAllAsync empties the stack.
 * A popup lies over the current page, so the host that plays the screen shows
 * PopupStack[PopupStack.Count - 1], when there is one, on top of the page it shows.
 * A pushed page takes the application as its parent, so that it finds the app's resources.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage Page, bool Animate = true);

        Task PopAsync(bool Animate = true);

        Task PopAllAsync(bool Animate = true);
    }

    [ExcludeFromCodeCoverage]
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImplementation();
    }

    [ExcludeFromCodeCoverage]
    internal class PopupNavigationImplementation : IPopupNavigation
    {
        private readonly List<PopupPage> _PopupStack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack => _PopupStack;

        public async Task PushAsync(PopupPage Page, bool Animate = true)
        {
            _PopupStack.Add(Page);
            Page.Parent = Application.Current;
            await Page.ShowAsync();
        }

        public async Task PopAsync(bool Animate = true)
        {
            if (_PopupStack.Count == 0)
            {
                throw new InvalidOperationException("No page in the popup stack");
            }

            var Page = _PopupStack[_PopupStack.Count - 1];
            _PopupStack.RemoveAt(_PopupStack.Count - 1);
            await Page.HideAsync();
            Page.Parent = null;
        }

        public async Task PopAllAsync(bool Animate = true)
        {
            while (_PopupStack.Count > 0)
            {
                await PopAsync(Animate);
            }
        }
    }
}
