/*
 * Runs the screen that ends an active rental. It loads the current rent, checks whether the device
 * is at the arrival station, and allows finishing only once the user's confirmations and the
 * inherited Connected state agree. InitViewModel loads RentToFinish, derives IsTrackingActive and
 * IsObrevan from it, then runs a position check. Setting IsVehicleOk or IsStationClosed, or any
 * change of a property whose name contains "Connected", recomputes AllConditionsCorrect.
 * FinishRentCommand either routes to a damage report or disconnects Bluetooth, finishes the rent
 * on the server, refreshes user data and navigates back, mapping failures to alerts the same way
 * ExecuteWithTryCatch does.
 */
using torretra.Data.Entities;
using torretra.Framework.Json;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Framework.Bluetooth;
using torretra.Pages.Rental.DamageReport;
using torretra.Services.Alerts;
using torretra.Services.EssentialsService;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Permission;
using torretra.Services.PopUps;
using torretra.Services.Proximity;
using torretra.Services.Rental;
using torretra.Services.Settings;
using torretra.Services.User;
using torretra.Utility.Exceptions;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Pages.Rental.FinishRent
{
    public class FinishRentViewModel : BaseViewModel
    {
        #region Fields
        private readonly IRentalService _RentalService;
        private readonly ILocalizationService _LocalizationService;
        private readonly INavigationService _NavigationService;
        private readonly IPopUpService _PopUpService;
        private readonly IProximityService _ProximityService;
        private readonly IJsonParser _JsonParser;
        private readonly IHelperService _HelperService;
        private readonly IBleContext _BleContext;
        private readonly IAlertService _AlertService;
        private readonly ISettingsService _SettingsService;
        private readonly IUserService _UserService;
        private readonly IPermissionService _PermissionService;
        private readonly IEssentialsService _EssentialsService;

        /// <summary>
        /// Holds the result of the proximity check; it only drives PositionText and does not take
        /// part in AllConditionsCorrect.
        /// </summary>
        private bool _IsPositionOk;
        private string _PositionText;
        private bool _IsVehicleOk;
        private bool _IsStationClosed;
        private bool _IsVehicleDamaged;
        private bool _AllConditionsCorrect;
        private string _Battery = string.Empty;
        private string _Mileage = string.Empty;
        private string _ErrorText = string.Empty;
        private bool _IsErrorTextVisible = false;
        private bool _IsTrackingActive = false;
        private bool _IsObrevan = false;

        /// <summary>
        /// Filled by InitViewModel and RequestPosition from ReadRentAsync. FinishRentCommand reads
        /// its Id and Bike.Id, so it needs a loaded rent with a bike.
        /// </summary>
        public Rent RentToFinish;

        #endregion Fields

        #region ICommands

        public ICommand UpdatePositionCommand { get; set; }

        public ICommand PullToRefreshCommand { get; set; }

        public ICommand GoBackToDestinationCommand { get; set; }

        public ICommand FinishRentCommand { get; set; }

        #endregion ICommands


        #region Properties

        public bool IsPositionOk
        {
            get => _IsPositionOk;
            set => SetProperty(ref _IsPositionOk, value);
        }

        public string PositionText
        {
            get => _PositionText;
            set => SetProperty(ref _PositionText, value);
        }

        public bool IsVehicleOk
        {
            get => _IsVehicleOk;
            // Storing the value and then recomputing the finish gate keeps AllConditionsCorrect in
            // step with the checkbox. Clearing the flag also clears IsVehicleDamaged, so
            // unchecking the vehicle drops a pending damage report route.
            set
            {
                SetProperty(ref _IsVehicleOk, value);
                CheckIfRentCanBeFinished();
                if (!value)
                {
                    IsVehicleDamaged = false;
                }
            }
        }

        public bool IsStationClosed
        {
            get => _IsStationClosed;
            set
            {
                // Works like IsVehicleOk: recompute the gate, then clear IsVehicleDamaged when
                // unchecked. The value only matters for the gate when IsObrevan is true.
                SetProperty(ref _IsStationClosed, value);
                CheckIfRentCanBeFinished();
                if (!value)
                {
                    IsVehicleDamaged = false;
                }
            }
        }

        public bool IsVehicleDamaged
        {
            get => _IsVehicleDamaged;
            set => SetProperty(ref _IsVehicleDamaged, value);
        }

        public bool AllConditionsCorrect
        {
            get => _AllConditionsCorrect;
            set => SetProperty(ref _AllConditionsCorrect, value);
        }

        public string Battery
        {
            get => _Battery;
            set
            {
                // Keeps the raw entered text. FinishRentCommand needs it non-empty while tracking
                // is active and passes it unchanged to the server or the damage report page.
                _Battery = (_Battery != value) ? value : _Battery;
            }
        }

        public string Mileage
        {
            get => _Mileage;
            set
            {
                _Mileage = (_Mileage != value) ? value : _Mileage;
            }
        }

        public string ErrorText
        {
            get => _ErrorText;
            set
            {
                // Visibility is derived from the incoming text, so a null or empty message hides
                // the error label and any other text shows it.
                IsErrorTextVisible = !string.IsNullOrEmpty(value);
                SetProperty(ref _ErrorText, value);
            }
        }

        public bool IsErrorTextVisible
        {
            get => _IsErrorTextVisible;
            set => SetProperty(ref _IsErrorTextVisible, value);
        }

        public bool IsTrackingActive
        {
            get => _IsTrackingActive;
            set => SetProperty(ref _IsTrackingActive, value);
        }

        public bool IsObrevan
        {
            get => _IsObrevan;
            set => SetProperty(ref _IsObrevan, value);
        }
        #endregion Properties

        #region Ctor
        public FinishRentViewModel([NotNull] IRentalService RentalService,
            [NotNull] ILocalizationService LocalizationService,
            [NotNull] INavigationService NavigationService,
            [NotNull] IPopUpService PopUpService,
            [NotNull] IProximityService ProximityService,
            [NotNull] IJsonParser JsonParser,
            [NotNull] IHelperService HelperService,
            [NotNull] IBleContext BleContext,
            [NotNull] ISettingsService SettingsService,
            [NotNull] IUserService UserService,
            [NotNull] IPermissionService PermissionService,
            [NotNull] IEssentialsService EssentialsService,
            [NotNull] IAlertService AlertService)
        {
            _RentalService = RentalService;
            _LocalizationService = LocalizationService;
            _NavigationService = NavigationService;
            _PopUpService = PopUpService;
            _ProximityService = ProximityService;
            _JsonParser = JsonParser;
            _HelperService = HelperService;
            _BleContext = BleContext;
            _UserService = UserService;
            _PermissionService = PermissionService;
            _EssentialsService = EssentialsService;
            _AlertService = AlertService;
            _SettingsService = SettingsService;
            _PermissionService = PermissionService;

            // Listening to its own changes lets a change of the inherited Connected property
            // re-evaluate whether the rent can be finished.
            PropertyChanged += OnPropertyChanged;

            InitCommands();
        }

        private void OnPropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs E)
        {
            // This is a substring match, so every property whose name contains "Connected"
            // triggers the recompute.
            if (E.PropertyName.Contains("Connected"))
            {
                CheckIfRentCanBeFinished();
            }
        }

        #endregion

        #region Methods

        private void InitCommands()
        {
            // Pull To Refresh
            PullToRefreshCommand = new Command(async () =>
            {
                await InitViewModel();
                // InitViewModel has finished by this point, so clearing the inherited IsRefreshing
                // stops the pull-to-refresh indicator.
                IsRefreshing = false;
            });

            // Update position
            UpdatePositionCommand = new Command(async () => { await RequestPosition(); });

            // back to destination button
            GoBackToDestinationCommand = new Command(async () =>
            {
                _SettingsService.MyRentLastActiveTab = 2; // The index of my destination tab
                await _RentalService.NavigateToInitialRentPage(false);
            });

            FinishRentCommand = new Command(async () =>
            {
                // With tracking active, Battery "80" and Mileage "" show the missing-value alert
                // and stop here. With tracking inactive, empty values are sent as they are.
                if(IsTrackingActive && (Battery.Length < 1 || Mileage.Length < 1))
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.FinishRentDialogMissingBatteryOrRange, InfoType.Danger));
                    return;
                }

                if (IsVehicleDamaged)
                {
                    // A damaged vehicle does not finish the rent here. The rental id, bike id,
                    // mileage and battery go to the damage report page instead, and the command
                    // returns.
                    await _NavigationService.NavigateToAsync<DamageReportPage>(new Autofac.NamedParameter("RentalId", RentToFinish.Id),
                        new Autofac.NamedParameter("BikeId", RentToFinish.Bike.Id),
                        new Autofac.NamedParameter("Mileage", Mileage),
                        new Autofac.NamedParameter("BatteryLevel", Battery));

                    return;
                }

                // The same source goes to the loading screen and to FinishRentAsync, so both share
                // one cancellation.
                CancellationTokenSource cts = _HelperService.CreateCancellationTokenSource();

                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.FinishRentPopupRentWillBeTerminated, cts);

                try
                {
                    // Disconnect errors are ignored so that a Bluetooth failure does not stop the
                    // rent from being finished on the server.
                    await _BleContext.DisconnectAsync();
                }
                catch (Exception)
                {
                }

                try
                {
                    // Correctly terminate rental
                    await _RentalService.FinishRentAsync(RentToFinish.Id, cts.Token, Mileage, Battery);

                    // Update user data after rental finish cause of new points amount caused by rental finish
                    await _UserService.RequestUserData(_HelperService.CreateCancellationToken());
                    // Runs after RequestUserData so the menu is rebuilt from the refreshed user
                    // data.
                    _EssentialsService.RefreshMenuPage();

                    _SettingsService.MyRentLastActiveTab = 0; // The index of my rent tab

                    // Once rental is finished > Pop All & Push / Reset MainPage ContentPage
                    await _RentalService.NavigateToInitialRentPage(true, null);

                }
                catch (ServerValidationException ServerValidationException)
                {
                    // Validation errors are shown inline through ErrorText. The user's
                    // confirmations stay set so they can correct and retry.
                    ErrorText = _JsonParser.DeserializeValidationErrorToSingleString(ServerValidationException.Message);
                }
                catch (ShowDialogException ShowDialogException)
                {
                    // Clears the confirmations so the user has to check the vehicle again before
                    // the next attempt.
                    ResetProperties();
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, ShowDialogException.Message, InfoType.Danger));
                }
                catch (NoInternetException)
                {
                    // To set Connected property on "No Internet" popup page to false
                    Connected = false;
                }
                catch (Exception ex)
                {
                    ResetProperties();
                    // The exception is classified by message text. A cancelled task, whose message
                    // contains "canceled", or a "not found" message gives the station-not-found
                    // toast, and anything else gives the general failure alert.
                    if (ex.Message.Contains("canceled") || ex.Message.Contains("not found"))
                    {
                        _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.FinishRentToastStationNotFound, InfoType.Danger));
                    }
                    else
                    {
                        _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
                    }
                }
                finally
                {
                    // Pops the loading screen pushed above for every outcome. The earlier returns
                    // happen before the push, so they need no pop.
                    await _PopUpService.PopAsync();
                }
            });
        }

        public async Task InitViewModel()
        {
            // Failures are turned into alerts or state by ExecuteWithTryCatch and do not
            // propagate. A failed first load therefore leaves RentToFinish null, which the check
            // below catches.
            await ExecuteWithTryCatch(async () => RentToFinish = await _RentalService.ReadRentAsync());

            if (RentToFinish == null)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
                return;
            }

            // The tracking and Obrevan flags need the loaded rent. Setting the label before
            // RequestPosition shows the current result while the scan runs.
            CheckIsTrackingActive();
            CheckIsObrevanRent();
            SetPositionText();
            await RequestPosition();
        }

        private async void RequestRentAsync()
        {
            // The method is async void, so callers cannot await the reload. The wrapper keeps
            // exceptions inside.
            await ExecuteWithTryCatch(async () =>
            {
                RentToFinish = await _RentalService.ReadRentAsync();
            });
        }

        private async Task RequestPosition()
        {
            var isLocationPermissionGranted = await _PermissionService.RequestLocationPermission();

            // Without permission the check is skipped silently, and IsPositionOk and PositionText
            // keep their previous values.
            if (!isLocationPermissionGranted)
            {
                return;
            }

            // On Android the location service itself must also be switched on. The
            // IsAndroidPlatform short-circuit limits this query to that platform.
            if (_EssentialsService.IsAndroidPlatform() && !await _PermissionService.IsLocationEnabledOnlyForAndroid())
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.LocationServiceNotEnabled, InfoType.Danger));
                return;
            }
            var cts = _HelperService.CreateCancellationTokenSource();

            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.FinishRentToastPositionScan, null);
            // The proximity check needs the arrival station, so the rent is reloaded when it is
            // not yet known.
            if (RentToFinish?.Reservation?.ArrivalStation == null)
            {
                await ExecuteWithTryCatch(async () => RentToFinish = await _RentalService.ReadRentAsync());
            }

            // If this fails, IsPositionOk keeps its old value unless the wrapper's ResetProperties
            // sets it to false, as it does for dialog and general exceptions.
            await ExecuteWithTryCatch(async () => IsPositionOk = await _ProximityService.IsPositionLocatedAtStationAsync(RentToFinish.Reservation.ArrivalStation, cts.Token));
            await _PopUpService.PopAsync();

            // The label is refreshed only after the loading screen closes, from whatever
            // IsPositionOk now holds.
            SetPositionText();
        }

        private void CheckIsTrackingActive()
        {
            if (RentToFinish.Bike == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(RentToFinish.Bike.TrackingModuleInstalled))
            {
                // Tracking counts as active when the text contains "0": "0" gives true and "1"
                // gives false. A null or empty value leaves IsTrackingActive unchanged.
                IsTrackingActive = RentToFinish.Bike.TrackingModuleInstalled.Contains("0");
            }
        }

        private void CheckIsObrevanRent()
        {
            // IsObrevan is set only when the reservation has a departure station. It is then true
            // when the arrival station carries a non-empty ObrevanLockId, and unchanged if there
            // is no arrival station.
            if (RentToFinish.Reservation?.DepartureStation == null)
            {
                return;
            }

            if (RentToFinish.Reservation.ArrivalStation != null)
            {
                IsObrevan = !string.IsNullOrEmpty(RentToFinish.Reservation.ArrivalStation.ObrevanLockId);
            }
        }

        public void CheckIfRentCanBeFinished()
        {
            // For example, with IsObrevan true, vehicle ok, station not closed and Connected true,
            // the result is false. With IsObrevan false, the station flag is ignored and the
            // result is true. Position is never part of this gate.
            AllConditionsCorrect = IsObrevan ? IsVehicleOk && IsStationClosed && Connected : IsVehicleOk && Connected;
        }

        private void SetPositionText()
        {
            PositionText = IsPositionOk ? _LocalizationService.FinishRentLabelLocationFound : _LocalizationService.FinishRentLabelLocationNotFound;
        }

        private void ResetProperties()
        {
            // IsStationClosed is left as it is. Setting IsVehicleOk to false already recomputes
            // the gate and clears IsVehicleDamaged, and AllConditionsCorrect is then forced to
            // false explicitly.
            IsPositionOk = false;
            IsVehicleOk = false;
            IsVehicleDamaged = false;
            AllConditionsCorrect = false;
        }

        /// <summary>
        /// Every exception is absorbed here and turned into ErrorText, an alert, or Connected =
        /// false. Callers cannot see a failure except through the state this leaves behind.
        /// </summary>
        private async Task ExecuteWithTryCatch(Func<Task> Method)
        {
            try
            {
                await Method.Invoke();
            }
            catch (ServerValidationException ServerValidationException)
            {
                ErrorText = _JsonParser.DeserializeValidationErrorToSingleString(ServerValidationException.Message);
            }
            catch (ShowDialogException ShowDialogException)
            {
                ResetProperties();
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, ShowDialogException.Message, InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // To set Connected property on "No Internet" popup page to false
                Connected = false;
            }
            catch (Exception ex)
            {
                ResetProperties();
                if (ex.Message.Contains("canceled") || ex.Message.Contains("not found"))
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.FinishRentToastStationNotFound, InfoType.Danger));
                }
                else
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
                }
            }
        }
        #endregion Methods
    }
}
