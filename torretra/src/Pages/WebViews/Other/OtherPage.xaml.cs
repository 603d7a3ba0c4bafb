/*
 * Code-behind for a page that sets its injected view model as the binding context and reloads that
 * view model's data each time the page appears.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.WebViews.Other
{
    [XamlCompilation(XamlCompilationOptions.Compile), ExcludeFromCodeCoverage]
    public partial class OtherPage : ContentPage
    {
        private readonly OtherViewModel _ViewModel;

        public OtherPage(OtherViewModel ViewModel)
        {
            _ViewModel = ViewModel;

            InitializeComponent();

            // Assigned after InitializeComponent, so the markup's Html binding resolves against
            // this view model.
            BindingContext = _ViewModel;
        }

        protected override async void OnAppearing()
        {
            await _ViewModel.InitViewModel();
        }
    }
}
