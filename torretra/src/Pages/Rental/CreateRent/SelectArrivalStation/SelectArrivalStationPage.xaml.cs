/*
 * Shows the return-station popup: the constructor binds a view model built from the station list
 * and popup service, a row tap passes that row's station to the caller's callback, and the back
 * button is ignored.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torretra.Data.JsonModels;
using torretra.Pages.Custom;
using torretra.Services;
using torretra.Services.PopUps;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.CreateRent.SelectArrivalStation
{
	[ExcludeFromCodeCoverage]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SelectArrivalStationPage : PopupPage
	{
		private readonly SelectArrivalStationCallback _SelectArrivalStationCallback;

		public SelectArrivalStationPage(
			SelectArrivalStationCallback SelectArrivalStationCallback,
			List<JmArrivalStation> AllArrivalStations,
			IPopUpService PopUpService)
		{
			_SelectArrivalStationCallback = SelectArrivalStationCallback;
			var ViewModel = new SelectArrivalStationViewModel(AllArrivalStations, PopUpService);
			InitializeComponent();
			BindingContext = ViewModel;
		}

		private void ListView_OnItemTapped(object Sender, ItemTappedEventArgs E)
		{
			// The cast relies on every list item being a SelectArrivalStationListViewModel, as the
			// XAML item template declares.
			SelectArrivalStationListViewModel ItemTapped = (SelectArrivalStationListViewModel) E.Item;
			_SelectArrivalStationCallback.Invoke(ItemTapped.ArrivalStation);
		}

		protected override bool OnBackButtonPressed()
		{
			// Returning true marks the press as handled, so the popup stays open; the close icon's
			// DismissCommand is the way out.
			return true;
		}
	}
}
