/*
 * Code-behind that binds the page to the view model it is given and has that view model load its
 * data each time the page appears.
 */
using System;
using Xamarin.Forms;

namespace torretra.Pages.Stations.StationDetail
{
    public partial class StationDetailPage : ContentPage
    {
        private StationDetailViewModel _ViewModel;

        public StationDetailPage(StationDetailViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();

            BindingContext = _ViewModel;

        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Runs on every appearance, so coming back to the page reloads the data.
            await _ViewModel.InitViewModel();
        }
    }
}
