/*
 * Code-behind that makes the injected view model the page's binding context and passes the page's
 * appearing and disappearing events on to it.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.ProviderCode
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProviderCodePage : ContentPage
    {
        private readonly ProviderCodeViewModel _ViewModel;

        public ProviderCodePage(ProviderCodeViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            // The binding context is set before InitializeComponent, so the XAML bindings are
            // built against the view model.
            BindingContext = _ViewModel;

            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            await _ViewModel.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            // Clears the validation message when the page is left.
            _ViewModel.ClearValidateMessage();
        }
    }
}
