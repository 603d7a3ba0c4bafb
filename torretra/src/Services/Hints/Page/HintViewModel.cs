/*
 * Provides a CloseHint command that pops the topmost popup page from the popup navigation stack.
 */
using Rg.Plugins.Popup.Services;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Services.Hints.Page
{
    [ExcludeFromCodeCoverage]
    public class HintViewModel
    {
        public ICommand CloseHint { get; set; }

        public HintViewModel()
        {
            InitBtnCommands();
        }

        private void InitBtnCommands() => CloseHint = new Command(async () =>
        {
            await PopupNavigation.Instance.PopAsync();
        });
    }
}
