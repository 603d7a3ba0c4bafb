/*
 * Xamarin.Forms page that keeps the view model it is given, binds its controls to it, and asks it
 * to initialize whenever the page appears.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Pages.Custom;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Settings.Provider
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProviderSettingsPage : ContentPage
    {
        ProviderSettingsViewModel? _ViewModel;

        public ProviderSettingsPage(ProviderSettingsViewModel ViewModel)
        {
            _ViewModel = ViewModel;

            InitializeComponent();

            BindingContext = ViewModel;
        }

        protected override void OnAppearing()
        {
            // The constructor always sets the field, so it is non-null here; InitViewModel runs on
            // every appearance, not just the first.
            _ViewModel!.InitViewModel();
        }
    }
}
