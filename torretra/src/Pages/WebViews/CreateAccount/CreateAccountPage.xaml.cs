/*
 * Hosts the account creation page, binding its XAML to the injected view model and re-initializing
 * that view model every time the page appears.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.WebViews.CreateAccount
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateAccountPage : ContentPage
    {
        private readonly CreateAccountViewModel _ViewModel;
        public CreateAccountPage(CreateAccountViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            // The XAML's Url and Connected bindings resolve against this view model.
            this.BindingContext = _ViewModel;
        }

        protected override async void OnAppearing()
        {
            // This runs on every appearance, not only the first.
            await _ViewModel.InitViewModel();
        }
    }
}
