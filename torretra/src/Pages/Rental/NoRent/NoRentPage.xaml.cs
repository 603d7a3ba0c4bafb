/*
 * Code-behind that sets the supplied view model as the page's binding context and initializes that
 * view model each time the page appears.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.NoRent
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NoRentPage
    {
        private readonly NoRentViewModel _ViewModel;

        public NoRentPage(NoRentViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            BindingContext = _ViewModel;
        }

        protected override async void OnAppearing()
        {
            // Async void override: exceptions from InitViewModel are not observed by any caller.
            await _ViewModel.InitViewModel();
        }
    }
}
