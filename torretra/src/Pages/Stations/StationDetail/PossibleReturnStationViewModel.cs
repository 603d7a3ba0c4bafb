/*
 * Represents one possible return station as a list row: it copies the station's name and city for
 * display and exposes a command that shows a loading popup and then navigates to the station
 * detail page, passing the station Id as a typed Guid parameter.
 */
using Autofac;
using torretra.Data.JsonModels;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Pages.Stations.StationDetail
{
    public class PossibleReturnStationViewModel : BaseViewModel
    {
        public ICommand PossibleReturnStationCommand { get; set; }
        public string Name { get; }
        public string City { get; }
        public bool IsEnabled { get; }

        public PossibleReturnStationViewModel(INavigationService NavigationService, IPopUpService PopUpService, JmArrivalStation ReturnStation, bool IsDisabled, ILocalizationService LocalizationService)
        {
            Name = ReturnStation.Name;
            City = ReturnStation.City;
            IsEnabled = IsDisabled;

            // The loading popup is pushed first and is not popped here, so it is still showing
            // while the navigation runs.
            PossibleReturnStationCommand = new Command(async () =>
            {
                // load station details
                await PopUpService.PushLoadingScreenAsync(LocalizationService.StationPagePopupLoadingStationDetails, null);

                // navigate to station detail page
                await NavigationService.NavigateToAsync<StationDetailPage>(new TypedParameter(typeof(Guid), ReturnStation.Id));
            });
        }
    }
}
