/*
 * Wraps the popup library's static navigation behind an interface, pushing a hint page built from
 * the given hint service and hint onto the popup stack.
 */
using System;
using System.Threading.Tasks;

using torretra.Services.Hints.Page;
using Rg.Plugins.Popup.Services;

namespace torretra.Services.Hints
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PopupNugetWrapper : IPopupNugetWrapper
    {
        public async Task PushAsync(IHintService HintService, Types.Hint Hint)
        {
            await PopupNavigation.Instance.PushAsync(new HintPage(HintService, Hint));
        }
    }
}
