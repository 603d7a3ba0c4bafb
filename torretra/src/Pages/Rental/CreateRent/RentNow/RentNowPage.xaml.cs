/*
 * Code-behind for the rent-now page: it receives the view model, makes it the page's binding
 * context, and has it fill in preselected stations whenever the page appears.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Pages.Custom;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.CreateRent.RentNow
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RentNowPage : ContentPage
    {
        private RentNowViewModel _ViewModel;
        public RentNowPage(RentNowViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            BindingContext = _ViewModel;
        }

        protected override async void OnAppearing()
        {
            // OnAppearing fires on each appearance, not just the first, so preselection reruns
            // after returning to this page.
            await _ViewModel.PreselectedStations();
        }
    }
}
