/*
 * Wraps a root page in navigation with a help toolbar button whose handler and enabled state are
 * wired in the constructor; a tap dismisses the current popup and then opens help.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Framework.Navigation;
using torretra.Pages.HelpFeedback;
using torretra.Services.PopUps;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using torretra.Services.Settings;

namespace torretra.Pages.Custom
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NaviPage : NavigationPage
    {
        private readonly INavigationService _NavigationService;
        private readonly IPopUpService _PopUpService;

        public NaviPage(Page Page, INavigationService NavigationService, ISettingsService SettingsService, IPopUpService PopUpService) : base(Page)
        {
            _NavigationService = NavigationService;
            _PopUpService = PopUpService;
            // Creates the Help item from the XAML, so it must run before the handler and
            // subscription below use Help.
            InitializeComponent();
            Help.Clicked += OnHelpClicked;

            // Any text other than true or false (case ignored) makes bool.Parse throw.
            MessagingCenter.Subscribe<Xamarin.Forms.Application, string>(this, "IsHelpEnabled", (Sender, Arg) => { Help.IsEnabled = bool.Parse(Arg); });
        }

        private async void OnHelpClicked(object Sender, System.EventArgs Args)
        {
            // Awaited first so the popup is gone before the help page is pushed.
            await _PopUpService.PopAsync();
            await _NavigationService.NavigateToAsync<HelpFeedbackPage>();
        }
    }
}
