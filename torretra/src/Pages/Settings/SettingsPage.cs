/*
 * Loads the page layout, binds it to the given view model, and has that view model prepare its
 * data each time the page appears.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Settings
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage
    {
        private SettingsViewModel _ViewModel;
        public SettingsPage(SettingsViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            BindingContext = ViewModel;
        }

        protected override void OnAppearing()
        {
            // Runs on every appearance, not only the first, so the data is prepared again each
            // time.
            _ViewModel.InitViewModel();
        }
    }
}
