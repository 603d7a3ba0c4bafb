/*
 * Backs the reservations page: it loads reservations through the rental service, wraps each one in
 * a ReservationListViewModel flagged by whether it matches the active rent, and offers commands
 * for pull-to-refresh and for navigating to the rent-now and rent-later pages. InitViewModel is
 * the entry point, and it skips reloading when the list already holds items unless a refresh is in
 * progress. The rent-now button state is recomputed after each load and whenever a property whose
 * name contains "Connected" changes. That change is caught by a handler subscribed in the
 * constructor and removed in the finalizer. Load failures become alerts or a disconnected state
 * rather than being rethrown.
 */
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.Rental.CreateRent.RentLater;
using torretra.Pages.Rental.CreateRent.RentNow;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using torretra.Services.Rental;
using torretra.Services.PopUps;
using torretra.Services.Localization;
using torretra.Services.Alerts;
using torretra.Data.Entities;
using torretra.Services.EssentialsService;
using torretra.Framework.Localization;
using torretra.Utility.Exceptions;

namespace torretra.Pages.Rental.Reservations
{
    public class ReservationViewModel : BaseViewModel
    {
        #region fields
        private readonly INavigationService _NavigationService;
        private readonly IRentalService _RentalService;
        private readonly IPopUpService _PopUpService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IAlertService _AlertService;
        private readonly IEssentialsService _EssentialsService;
        private readonly ILocalize _Localize;
        #endregion

        #region backing fields
        private ObservableCollection<ReservationListViewModel> _ReservationsList = new ObservableCollection<ReservationListViewModel>();
        private Rent _ActiveRent;
        /// <summary>
        /// Starts true, so the button is usable before the first load computes its real state.
        /// </summary>
        private bool _IsRentNowButtonEnabled = true;
        #endregion

        #region properties
        public ICommand PullToRefreshCommand { get; set; }
        public ICommand RentNowCommand { get; set; }
        public ICommand RentLaterCommand { get; set; }

        public ObservableCollection<ReservationListViewModel> ReservationsList
        {
            get => _ReservationsList;
            set => SetProperty(ref _ReservationsList, value);
        }
        public Rent ActiveRent
        {
            get => _ActiveRent;
            set => SetProperty(ref _ActiveRent, value);
        }
        public bool IsRentNowButtonEnabled
        {
            get => _IsRentNowButtonEnabled;
            set => SetProperty(ref _IsRentNowButtonEnabled, value);
        }
        #endregion

        #region ctor
        public ReservationViewModel(INavigationService NavigationService, 
                                    IRentalService RentalService,
                                    IPopUpService PopUpService,
                                    ILocalizationService LocalizationService,
                                    IAlertService AlertService,
                                    IEssentialsService EssentialsService,
                                    ILocalize Localize)
        {
            _NavigationService = NavigationService;
            _RentalService = RentalService;
            _PopUpService = PopUpService;
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _EssentialsService = EssentialsService;
            _Localize = Localize;

            // Listening to its own PropertyChanged lets a change to the inherited Connected
            // property re-evaluate the rent-now button.
            this.PropertyChanged += OnPropertyChanged;
            InitCommands();
        }
        #endregion

        #region events
        void OnPropertyChanged(object Sender, PropertyChangedEventArgs E)
        {
            // Matches by substring, so any property whose name contains "Connected" triggers the
            // check.
            if (E.PropertyName.Contains("Connected"))
            {
                CheckStatusRentNowButton();
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Enabled only when there is no active rent and the device is connected; with an active
        /// rent it stays disabled even when online.
        /// </summary>
        void CheckStatusRentNowButton() => IsRentNowButtonEnabled = (ActiveRent == null && Connected);

        void InitCommands()
        {
            // While IsRefreshing is true, the early-return guard in InitViewModel is bypassed and
            // the list is rebuilt; resetting it afterwards stops the refresh indicator.
            PullToRefreshCommand = new Command(async() =>
            {
                await InitViewModel();
                IsRefreshing = false;
            });

            RentNowCommand = new Command(async () =>
            {
                await _NavigationService.NavigateToAsync<RentNowPage>();
            });

            RentLaterCommand = new Command(async () =>
            {
                await _NavigationService.NavigateToAsync<RentLaterPage>();
            });
        }

        public async Task InitViewModel()
        {
            // Runs on every call, even when the reload below is skipped.
            _EssentialsService.RefreshMenuPage();

            // With, say, three items and no refresh in progress, nothing is reloaded; an empty
            // list always triggers a load.
            if (ReservationsList.Count > 0 && !IsRefreshing)
            {
                return;
            }

            // Entries added before a later exception remain in the list.
            ReservationsList.Clear();
            try
            {
                // When offline, the server request is skipped and the reservations already held by
                // the rental service are read.
                if (Connected)
                {
                    await _RentalService.RequestAndStoreRentalSummaryAsync();
                }

                var Reservations = await _RentalService.ReadAllReservationsAsync();
                ActiveRent = await _RentalService.ReadRentAsync();

                // Needs ActiveRent to be set first, since the button state depends on it.
                CheckStatusRentNowButton();

                foreach (var Reservation in Reservations.Select((Reservation, Key) => new { Reservation, Key }))
                {
                    // When ActiveRent is null, the comparison never matches, so no entry is marked
                    // active; otherwise only the reservation with the same Id is flagged.
                    if(ActiveRent?.Id == Reservation.Reservation.Id)
                    {
                        ReservationsList.Add(new ReservationListViewModel(Reservation.Reservation, _RentalService, _PopUpService, _LocalizationService, _NavigationService, _AlertService, _Localize)
                                                { IsActiveRent = true });
                    }
                    else
                    {
                        ReservationsList.Add(new ReservationListViewModel(Reservation.Reservation, _RentalService, _PopUpService, _LocalizationService, _NavigationService, _AlertService, _Localize)
                                                { IsActiveRent = false });
                    }
                }
            }
            catch (ShowDialogException Ex)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, Ex.Message, InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // Setting Connected to false also disables the rent-now button through
                // OnPropertyChanged; no alert is shown.
                Connected = false;
            }
            catch(Exception Ex)
            {
                // Exceptions whose message contains "canceled" end the load silently; any other
                // exception shows the general failure alert.
                if(Ex.Message.Contains("canceled"))
                {
                    return;
                }
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }
        }
        #endregion

        ~ReservationViewModel()
        {
            // The handler is removed only when the garbage collector finalizes the instance.
            this.PropertyChanged -= OnPropertyChanged;
        }
    }
}
