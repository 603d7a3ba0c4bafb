/*
 * Drives a screen that shows the user's active rental and upcoming reservations, and lets the user
 * start a rental, open the vehicle tab, refresh, or cancel a reservation. Each load fetches one
 * rental summary from the rental service and splits it into the active-rent fields and the
 * reservation list. A load can start when the screen appears, on pull-to-refresh, through a
 * refresh listener, or from a "PullToRefresh" navigation query. The layout values
 * VerticalOptionsGrid and Row are recomputed from whether a rent or any reservation exists.
 * Commands set IsBusy while they run and cannot execute while it is set.
 */
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Rental;
using torretra.Services.Settings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.Rental
{
    /// <summary>
    /// Implements IQueryAttributable so navigation query values reach ApplyQueryAttributes.
    /// </summary>
    public class ReservationsViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields

        private readonly IHelperService _HelperService;
        private readonly IRentalService _RentalService;
        private readonly IAlertService _AlertService;
        private readonly ILocalizationService _LocalizationService;
        private readonly ISettingsService _SettingsService;
        private readonly INavigationService _NavigationService;
        #endregion

        #region Properties

        #region ICommand
        public ICommand PullToRefreshCommand { get; set; }
        public ICommand RentNowCommand { get; set; }
        public ICommand RentLaterCommand { get; set; }
        public ICommand RentCommand { get; set; }
        /// <summary>
        /// Takes the Guid of the reservation to cancel, passed as the command parameter.
        /// </summary>
        public IAsyncCommand<Guid> CancelReservationCommand { get; set; }

        #endregion

        /// <summary>
        /// True when the last summary's Id is not Guid.Empty. It feeds the layout choice in
        /// SetButtonsPosition.
        /// </summary>
        public bool IsRentActive
        {
            get => _IsRentActive;
            set => SetProperty(ref _IsRentActive, value);
        }

        public ObservableCollection<Reservation> ReservationCollection { get; } = new ObservableCollection<Reservation>();

        public string ActiveRentTariffType
        {
            get => _ActiveRentTariffType;
            set => SetProperty(ref _ActiveRentTariffType, value);
        }

        public string ActiveRentDepartureStationName
        {
            get => _ActiveRentDepartureStationName;
            set => SetProperty(ref _ActiveRentDepartureStationName, value);
        }

        public string ActiveRentArrivalStationName
        {
            get => _ActiveRentArrivalStationName;
            set => SetProperty(ref _ActiveRentArrivalStationName, value);
        }

        public string ActiveRentVehicleName
        {
            get => _ActiveRentVehicleName;
            set => SetProperty(ref _ActiveRentVehicleName, value);
        }

        /// <summary>
        /// Layout value bound by the view: FillAndExpand when there is nothing to show, otherwise
        /// Start.
        /// </summary>
        public LayoutOptions VerticalOptionsGrid
        {
            get => _VerticalOptionsGrid;
            set => SetProperty(ref _VerticalOptionsGrid, value);
        }

        public bool HasReservations
        {
            get => _HasReservations;
            set => SetProperty(ref _HasReservations, value);
        }

        public string ReservationsExpanderTitle
        {
            get => _ReservationsExpanderTitle;
            set => SetProperty(ref _ReservationsExpanderTitle, value);
        }

        /// <summary>
        /// Grid row for the buttons: 0 when there is no rent and no reservation, otherwise 1.
        /// </summary>
        public int Row
        {
            get => _Row;
            set => SetProperty(ref _Row, value);
        }

        #endregion

        #region Constructor & Dependency Injection

        public ReservationsViewModel(
            IHelperService HelperService,
            IRentalService RentalService,
            IAlertService AlertService,
            ILocalizationService LocalizationService,
            ISettingsService SettingsService,
            INavigationService NavigationService)
        {
            _HelperService = HelperService;
            _RentalService = RentalService;
            _AlertService = AlertService;
            _LocalizationService = LocalizationService;
            _SettingsService = SettingsService;
            _NavigationService = NavigationService;

            InitCommands();
        }
        #endregion

        /// <summary>
        /// Removes the refresh listener registered in SubscribeListener, using the same key, the
        /// runtime class name.
        /// </summary>
        ~ReservationsViewModel()
        {
            _HelperService.UnsubscribeRefreshListener(GetType().Name);
        }

        #region InitCommands

        private void InitCommands()
        {
            OnAppearingCommand = CommandFactory.Create(async () => await OnAppearing());

            RentNowCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                // StartRentalCreation yields the route that GoTo navigates to. RentLaterCommand
                // differs only in passing RentalStart.Later.
                await _NavigationService.GoTo(await _RentalService.StartRentalCreation(Services.Rental.RentalStart.Now), false);

                // IsBusy stays set for 200 ms after navigation returns, so the command's !IsBusy
                // guard stays closed through that window.
                await _HelperService.WaitFor(200);

                IsBusy = false;

            }, () => !IsBusy);

            RentLaterCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                await _NavigationService.GoTo(await _RentalService.StartRentalCreation(Services.Rental.RentalStart.Later), false);

                await _HelperService.WaitFor(200);

                IsBusy = false;

            }, () => !IsBusy);

            RentCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                await _NavigationService.GoTo("//TabVehicle", false);

                await _HelperService.WaitFor(200);

                IsBusy = false;

            }, () => !IsBusy);

            // Reuses the full load path. It also serves as the callback for the refresh listener
            // and for the navigation query.
            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                await OnAppearing();

                // Clears the refreshing flag once the reload finishes. The load path itself never
                // resets it.
                IsRefreshing = false;

                IsBusy = false;

            }, () => !IsBusy);

            CancelReservationCommand = CommandFactory.Create<Guid>(async (Guid ReservationId) =>
            {
                // A false answer returns before IsBusy is set, so declining the dialog changes no
                // state.
                if (!await _AlertService.ShowAlert(_LocalizationService.GlobalAttention, _LocalizationService.ReservationsConfirmCancelRent, _LocalizationService.GlobalOk, _LocalizationService.GlobalCancel))
                {
                    return;
                }

                IsBusy = true;

                await CancelReservation(ReservationId);

                await _HelperService.WaitFor(200);

                IsBusy = false;

            }, _ => !IsBusy);
        }

        #endregion

        #region ExcludeFromCodeCoverage
        /// <summary>
        /// Keeps the view's expander so OnAppearing can resize it after the reservation list
        /// changes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public void SetExpander(Expander Expander)
        {
            _Expander = Expander;
        }
        #endregion

        private async Task OnAppearing()
        {
            // The first call places the buttons from the previous load's flags. The second call,
            // after the fetch, uses the new ones.
            SetButtonsPosition();

            await CheckForRentAndReservations();

            SetButtonsPosition();

            SubscribeListener();

            // Skipped until SetExpander has supplied an expander.
            _Expander?.ForceUpdateSize();
        }

        private async Task CheckForRentAndReservations()
        {
            IsBusy = true;

            ShowSkeleton = true;

            // The logo URL is emptied while loading and set from the provider logo setting
            // afterwards.
            TenantLogoUrl = string.Empty;

            // Waits 250 ms before the request while the skeleton is shown.
            await _HelperService.WaitFor(250);

            var RentalModelResponse = await _RentalService.RequestRentalSummaryAsync();

            // An error message is shown as info, but the response is still passed on to
            // HandleRentalModelResponse.
            if (RentalModelResponse.ErrorMessage != null)
            {
                _AlertService.ShowInfo(RentalModelResponse.ErrorMessage);
            }

            HandleRentalModelResponse(RentalModelResponse);

            TenantLogoUrl = _SettingsService.ProviderAppLogo;

            IsBusy = false;

            ShowSkeleton = false;
        }

        /// <summary>
        /// Splits one summary into two parts. The rent fields come from the model itself, and the
        /// reservations come from its Reservations list.
        /// </summary>
        private void HandleRentalModelResponse(ServiceResponse<RentalModel> RentalModelResponse)
        {
            CheckForRent(RentalModelResponse.Model);

            SetPropertiesForActiveRent(RentalModelResponse.Model);

            CheckForReservations(RentalModelResponse.Model.Reservations);

            SetPropertiesForReservations(RentalModelResponse.Model.Reservations);
        }

        private void CheckForRent(RentalModel Rent)
        {
            // Guid.Empty stands for "no active rent", so a summary with an empty Id hides the
            // active-rent section.
            IsRentActive = Rent.Id != Guid.Empty;
        }

        private void SetPropertiesForActiveRent(RentalModel Rent)
        {
            // With no vehicle name, the four active-rent strings keep whatever the previous load
            // set.
            if (string.IsNullOrEmpty(Rent.VehicleName))
            {
                return;
            }

            ActiveRentVehicleName = Rent.VehicleName;
            ActiveRentTariffType = Rent.ReservationTariffType;
            // Appends the start time in the "g" pattern, the short date plus short time, in the
            // culture from the localization service. For example, a station "North" becomes "North
            // - " followed by that short date and time.
            ActiveRentDepartureStationName = Rent.DepartureStationName + " - " + Rent.ReservationFrom.ToString(DATE_FORMAT, _LocalizationService.GetCultureInfoForDateTime());
            ActiveRentArrivalStationName = Rent.ArrivalStationName + " - " + Rent.ReservationUntil.ToString(DATE_FORMAT, _LocalizationService.GetCultureInfoForDateTime());
        }

        private void CheckForReservations(ICollection Reservations)
        {
            HasReservations = Reservations.Count > 0;

            // With three reservations, the title is the localized future-reservations label
            // followed by " (3)".
            ReservationsExpanderTitle = $"{_LocalizationService.ReservationsLabelFutureReservations} ({Reservations.Count})";
        }

        private void SetButtonsPosition()
        {
            // Only when neither a rent nor any reservation exists does the grid fill the page in
            // row 0.
            if (!IsRentActive && !HasReservations)
            {
                VerticalOptionsGrid = LayoutOptions.FillAndExpand;
                Row = 0;
            }
            else
            {
                VerticalOptionsGrid = LayoutOptions.Start;
                Row = 1;
            }
        }

        /// <summary>
        /// Standard .NET general short date/time format specifier, shared by rent and reservation
        /// labels.
        /// </summary>
        const string DATE_FORMAT = "g";

        private void SubscribeListener()
        {
            // Registers PullToRefreshCommand under the class name, the same key the finalizer
            // unsubscribes. This runs on every appearance.
            _HelperService.SubscribeRefreshListener(GetType().Name, PullToRefreshCommand);
        }

        private void SetPropertiesForReservations(List<Reservation> Reservations)
        {
            // The collection is emptied first, so it always mirrors the latest summary exactly.
            ReservationCollection.Clear();

            foreach (Reservation Reservation in Reservations)
            {
                // Rewrites the station name on the reservation object itself, appending the
                // formatted start time, before the object enters the bound collection.
                Reservation.DepartureStation.Name = Reservation.DepartureStation.Name +
                    " - " + Reservation.From.ToString(DATE_FORMAT, _LocalizationService.GetCultureInfoForDateTime());

                Reservation.ArrivalStation.Name = Reservation.ArrivalStation.Name +
                    " - " + Reservation.Until.ToString(DATE_FORMAT, _LocalizationService.GetCultureInfoForDateTime());

                ReservationCollection.Add(Reservation);
            }
        }

        private async Task CancelReservation(Guid ReservationId)
        {
            var CancelReservationResponse = await _RentalService.CancelReservationAsync(ReservationId);

            // A true result shows a success notice and reloads the screen through
            // PullToRefreshCommand. A false result shows a general error and leaves the list as it
            // was.
            if (CancelReservationResponse)
            {
                _AlertService.ShowInfo(new(_LocalizationService.GlobalSuccess, _LocalizationService.ReservationsInfoReservationCancelled, InfoType.Success));
                PullToRefreshCommand.Execute(null);
            }
            else
            {
                _AlertService.ShowInfo(new(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger));
            }
        }

        public void ApplyQueryAttributes(IDictionary<string, string> Query)
        {
            // Without a "PullToRefresh" key, the query is ignored.
            if (!Query.ContainsKey("PullToRefresh"))
            {
                return;
            }

            // The value is URL-decoded, then parsed by bool.Parse. "true" in any casing reloads
            // the screen, "false" does nothing, and any other text makes bool.Parse throw
            // FormatException.
            if (bool.Parse(System.Web.HttpUtility.UrlDecode(Query["PullToRefresh"])))
            {
                PullToRefreshCommand.Execute(null);
            }
        }

        #region Member Variables
        private bool _IsRentActive;

        private string _ActiveRentTariffType;

        private string _ActiveRentDepartureStationName;

        private string _ActiveRentArrivalStationName;

        private string _ActiveRentVehicleName;
        /// <summary>
        /// Null until SetExpander is called. OnAppearing checks it before resizing.
        /// </summary>
        private Expander _Expander;

        private LayoutOptions _VerticalOptionsGrid;

        private bool _HasReservations;

        private string _ReservationsExpanderTitle;

        private int _Row;
        #endregion
    }
}
