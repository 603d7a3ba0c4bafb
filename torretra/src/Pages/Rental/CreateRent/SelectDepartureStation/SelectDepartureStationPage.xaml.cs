/*
 * Code-behind for the departure-station popup: the constructor builds a view model from the given
 * stations and popup service and binds it to the XAML, each tapped row's station goes to the
 * caller's callback, and the back button is ignored.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torretra.Data.JsonModels;
using torretra.Services.PopUps;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.CreateRent.SelectDepartureStation
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectDepartureStationPage
    {
        private readonly SelectDepartureStationCallback _SelectDepartureStationCallback;

        public SelectDepartureStationPage(SelectDepartureStationCallback SelectDepartureStationCallback,
            List<JmDepartureStation> AllDepartureStations, IPopUpService PopUpService)
        {
            _SelectDepartureStationCallback = SelectDepartureStationCallback;

            SelectDepartureStationViewModel Model =
                new SelectDepartureStationViewModel(AllDepartureStations, PopUpService);
            InitializeComponent();

            BindingContext = Model;
        }

        private void ListView_OnItemTapped(object Sender, ItemTappedEventArgs E)
        {
            // The cast assumes every list item is a SelectDepartureStationListViewModel; any other
            // item type throws InvalidCastException.
            SelectDepartureStationListViewModel Item = (SelectDepartureStationListViewModel) E.Item;
            // This handler does not close the popup; it only reports the chosen station.
            _SelectDepartureStationCallback.Invoke(Item.DepartureStation);
        }

        protected override bool OnBackButtonPressed()
        {
            // Prevent the dialog from closing by Back button pressed.
            return true;
        }
    }
}
