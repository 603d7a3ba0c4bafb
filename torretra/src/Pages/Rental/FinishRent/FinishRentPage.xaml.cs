/*
 * Page that binds to an injected FinishRentViewModel, moves keyboard focus from the battery entry
 * to the mileage entry, and has the view model load its data each time the page shows.
 */
using torretra.AppInit;
using MVVMCore;
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.FinishRent
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FinishRentPage : ContentPage
    {
        private readonly FinishRentViewModel _ViewModel;

        public FinishRentPage(FinishRentViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            BindingContext = _ViewModel;
            // Return on the battery entry moves focus to mileage, and return on mileage closes the
            // keyboard.
            Battery.ReturnCommand = new Command(() => { Mileage.Focus(); });
            Mileage.ReturnCommand = new Command(() => { Mileage.Unfocus(); });
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // This runs on every appearance, not only the first one, so the view model reloads its
            // data each time.
            await _ViewModel.InitViewModel();
        }
    }
}
