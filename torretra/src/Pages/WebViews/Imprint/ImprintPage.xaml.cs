/*
 * Code-behind for the imprint page: it keeps the given view model as the binding context and asks
 * it to initialize each time the page appears.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.WebViews.Imprint
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImprintPage : ContentPage
    {
        private readonly ImprintViewModel _ViewModel;

        public ImprintPage(ImprintViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            BindingContext = _ViewModel;
        }

        protected override async void OnAppearing()
        {
            // This runs on every appearance, not only the first, so InitViewModel is called again
            // each time.
            await _ViewModel.InitViewModel();
        }
    }
}
