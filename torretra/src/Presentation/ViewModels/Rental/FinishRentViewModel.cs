/*
 * View model for the screen that ends a rental. On appearing it loads the stored rental, marks
 * whether the arrival station is a secure hub, checks the device's position at that station and
 * copies the manual-metric flags. The return checkbox, the location result and the search flag
 * feed CanRentBeFinished, because each of their setters calls CheckForRentCanBeFinished. The
 * finish and navigation commands (all but SearchLocationCommand) first run
 * MetricFieldsValidationSuccessfully, which sends manually entered mileage and battery values to
 * the inventory service. OnAppearing must run before these commands, since they read
 * FinishRentModelResponse.Model.
 */
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.State;
using torretra.Presentation.Models;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.AppCenter;
using torretra.Services.AppConfig;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Inventory;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Permission;
using torretra.Services.Proximity;
using torretra.Services.Rental;
using torretra.Services.Settings;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.Rental
{
    public class FinishRentViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Services injected through the constructor; the app config service is read once there and
        /// not kept.
        /// </summary>
        private readonly IHelperService _HelperService;
        private readonly INavigationService _NavigationService;
        private readonly IRentalService _RentalService;
        private readonly IAlertService _AlertService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPermissionService _PermissionService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IProximityService _ProximityService;
        private readonly IBleContext _BleContext;
        private readonly IInventoryService _InventoryService;
        private readonly ISettingsService _SettingsService;
        private readonly IAppCenterService _AppCenterService;

        #endregion

        #region Properties

        #region ICommand

        /// <summary>
        /// Assigned in the three Init methods called from the constructor, after the services are
        /// stored.
        /// </summary>
        public ICommand VehicleReturnCommand { get; set; }
        public ICommand VehicleConditionCommand { get; set; }
        public ICommand FinishRentCommand { get; set; }
        public ICommand NavigateToDamageReportPageCommand { get; set; }
        public ICommand SearchLocationCommand { get; set; }

        [ExcludeFromCodeCoverage]
        public ICommand BatteryCommand { get; set; }
        public ICommand NavigateToVehiclePageCommand { get; set; }
        public ICommand NavigateToDamageReportPageOnlySendReportCommand { get; set; }

        #endregion

        /// <summary>
        /// True while the proximity search runs; while it is true the return and condition toggles
        /// do nothing. Unlike the other setters it has no equality guard, so every assignment
        /// recomputes CanRentBeFinished.
        /// </summary>
        public bool SearchLocation
        {
            get => _SearchLocation;

            set
            {
                SetProperty(ref _SearchLocation, value);
                CheckForRentCanBeFinished();
            }
        }

        /// <summary>
        /// Becomes true only when the proximity service confirms the position; cleared before each
        /// search and in OnDisappearing.
        /// </summary>
        public bool LocationIsCorrect
        {
            get => _LocationIsCorrect;

            set
            {
                if (_LocationIsCorrect == value) { return; }

                SetProperty(ref _LocationIsCorrect, value);
                CheckForRentCanBeFinished();
            }
        }

        public bool VehicleReturnIsChecked
        {
            get => _VehicleReturnIsChecked;

            set
            {
                if (_VehicleReturnIsChecked == value) { return; }

                SetProperty(ref _VehicleReturnIsChecked, value);
                CheckForRentCanBeFinished();
            }
        }

        /// <summary>
        /// Not part of CanRentBeFinished, but when checked it makes both damage report commands
        /// return without doing anything.
        /// </summary>
        public bool VehicleConditionIsChecked
        {
            get => _VehicleConditionIsChecked;

            set
            {
                if (_VehicleConditionIsChecked == value) { return; }

                SetProperty(ref _VehicleConditionIsChecked, value);
                CheckForRentCanBeFinished();
            }
        }

        /// <summary>
        /// Derived value; within this class only CheckForRentCanBeFinished assigns it.
        /// </summary>
        public bool CanRentBeFinished
        {
            get => _CanRentBeFinished;

            set
            {
                if (_CanRentBeFinished == value) { return; }

                SetProperty(ref _CanRentBeFinished, value);
            }
        }

        /// <summary>
        /// Set for the whole of FinishRentCommand; ShowErrorInfo also clears it when validation
        /// fails and the command returns early.
        /// </summary>
        public bool IsFinishRentCommandExecuting
        {
            get => _IsFinishRentCommandExecuting;
            set => SetProperty(ref _IsFinishRentCommandExecuting, value);
        }

        /// <summary>
        /// Plain field without change notification, replaced on each OnAppearing; the commands
        /// build their routes and requests from its Model.Id and Model.BikeId.
        /// </summary>
        public ServiceResponse<FinishRentModel> FinishRentModelResponse;

        #region Metrics

        /// <summary>
        /// -1 means nothing entered; validation rejects a negative value when manual mileage is
        /// required, and ResetProperties restores -1.
        /// </summary>
        private int _Mileage = -1;

        public bool RequireManualMileageSubmission
        {
            get => _RequireManualMileageSubmission;
            set => SetProperty(ref _RequireManualMileageSubmission, value);
        }

        /// <summary>
        /// Sent to the inventory service added to CurrentMileage, e.g. CurrentMileage 1200 and
        /// Mileage 35 send 1235.
        /// </summary>
        public int Mileage
        {
            get => _Mileage;
            set => SetProperty(ref _Mileage, value);
        }

        /// <summary>
        /// Same -1 "not entered" marker as mileage; SetBatteryLevel moves it in steps of 20 between
        /// 0 and 100.
        /// </summary>
        private int _Battery = -1;

        public bool RequireManualBatteryLevelSubmission
        {
            get => _RequireManualBatteryLevelSubmission;

            set => SetProperty(ref _RequireManualBatteryLevelSubmission, value);
        }

        public int Battery
        {
            get => _Battery;
            set => SetProperty(ref _Battery, value);
        }

        #endregion

        ///<summary>
        /// Image shown on the mileage slider
        /// </summary>
        public string SliderImage
        {
            get => _SliderImage;
            set => SetProperty(ref _SliderImage, value);
        }

        /// <summary>
        /// Copied from the stored rental in SetProperties and used as the base for the submitted
        /// mileage.
        /// </summary>
        public int CurrentMileage
        {
            get => _CurrentMileage;
            set => SetProperty(ref _CurrentMileage, value);
        }
        #endregion

        #region Constructor & Dependency Injection

        public FinishRentViewModel(
            IHelperService HelperService,
            INavigationService NavigationService,
            IRentalService RentalService,
            IAlertService AlertService,
            ILocalizationService LocalizationService,
            IPermissionService PermissionService,
            IEssentialsService EssentialsService,
            IProximityService ProximityService,
            IBleContext BleContext,
            IInventoryService InventoryService,
            ISettingsService SettingsService,
            IAppConfigService AppConfigService,
            IAppCenterService AppCenterService)
        {
            _HelperService = HelperService;
            _NavigationService = NavigationService;
            _RentalService = RentalService;
            _AlertService = AlertService;
            _LocalizationService = LocalizationService;
            _PermissionService = PermissionService;
            _EssentialsService = EssentialsService;
            _ProximityService = ProximityService;
            _BleContext = BleContext;
            _InventoryService = InventoryService;
            _SettingsService = SettingsService;
            _AppCenterService = AppCenterService;

            // Only this value is taken from the config service.
            SliderImage = AppConfigService.SliderMileageImage;

            InitCommands();
            InitCommandsExcludeFromCodeCoverage();
            InitSecureHubCommands();
        }
        #endregion

        #region InitCommands

        private void InitCommands()
        {
            // SearchLocationCommand also executes this command to reload the rental and repeat the
            // position check.
            OnAppearingCommand = CommandFactory.Create(() => OnAppearing());
            OnDisappearingCommand = CommandFactory.Create(() => OnDisappearing());

            // Ignored during a location search; IsBusy stays true for the 200 ms wait and the
            // canExecute predicate reads it, which guards against double taps.
            VehicleReturnCommand = CommandFactory.Create(async () =>
            {
                if (SearchLocation) { return; }

                IsBusy = true;

                VehicleReturnIsChecked = !VehicleReturnIsChecked;

                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, () => !IsBusy);

            VehicleConditionCommand = CommandFactory.Create(async () =>
            {
                if (SearchLocation) { return; }

                IsBusy = true;

                VehicleConditionIsChecked = !VehicleConditionIsChecked;

                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, () => !IsBusy);

            // If validation fails, ShowErrorInfo has already cleared IsBusy and
            // IsFinishRentCommandExecuting, so returning early leaves no flag set. ResetProperties
            // runs after FinishRent whether or not the server accepted it.
            FinishRentCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                IsFinishRentCommandExecuting = true;

                if (!await MetricFieldsValidationSuccessfully())
                {
                    return;
                }

                await FinishRent();

                await _HelperService.WaitFor(200);

                IsBusy = false;

                IsFinishRentCommandExecuting = false;

                ResetProperties();
            }, () => !IsBusy);

            // Only reachable while the condition is not confirmed; the route asks the damage
            // report page to finish the rental and send the report.
            NavigateToDamageReportPageCommand = CommandFactory.Create(async () =>
             {
                 if (VehicleConditionIsChecked)
                 {
                     return;
                 }

                 IsBusy = true;

                 if (!await MetricFieldsValidationSuccessfully())
                 {
                     return;
                 }

                 await _NavigationService.GoTo($"DamageReportPage?RentalId={FinishRentModelResponse.Model.Id}" + $"&BikeId={FinishRentModelResponse.Model.BikeId}&FinishRentAndSendReport=true", false);

                 await _HelperService.WaitFor(200);

                 IsBusy = false;

             }, () => !IsBusy);

            // ICommand.Execute returns void, so this command does not await the reload and search;
            // SearchLocation covers that window instead.
            SearchLocationCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                OnAppearingCommand.Execute(null);

                await _HelperService.WaitFor(200);

                IsBusy = false;

            }, () => !IsBusy);
        }

        #region ExcludeFromCodeCoverage

        [ExcludeFromCodeCoverage]
        private void InitCommandsExcludeFromCodeCoverage()
        {
            // Expects "+" or "-" as the command parameter.
            BatteryCommand = CommandFactory.Create<string>((Operator) => SetBatteryLevel(Operator));
        }
        #endregion

        private void InitSecureHubCommands()
        {
            // Pops this page, then jumps to the absolute Shell route of the main page with the
            // lock-activation template at the hub close step.
            NavigateToVehiclePageCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                if (!await MetricFieldsValidationSuccessfully())
                {
                    return;
                }

                await _NavigationService.GoTo("..", false);

                await _NavigationService.GoTo("//MainPage?Template=ActivateLock" +
                                                        "&HubStep=ArrivalClose" +
                                                        $"&HistoryBack=true", false);

                await _HelperService.WaitFor(200);

                IsBusy = false;

            }, () => !IsBusy);

            // Same as the other damage report command, but flags the secure hub flow instead of
            // finishing the rental.
            NavigateToDamageReportPageOnlySendReportCommand = CommandFactory.Create(async () =>
            {

                if (VehicleConditionIsChecked) { return; }

                IsBusy = true;

                if (!await MetricFieldsValidationSuccessfully())
                {
                    return;
                }

                await _NavigationService.GoTo($"DamageReportPage?BikeId={FinishRentModelResponse.Model.BikeId}" + $"&RentalId={FinishRentModelResponse.Model.Id}&SecureHub=true", false);

                await _HelperService.WaitFor(200);

                IsBusy = false;

            }, () => !IsBusy);
        }
        #endregion

        /// <summary>
        /// An error from local storage stops here, so no position search runs and the metric flags
        /// keep their previous values. SetProperties runs only after the search ends or is skipped.
        /// </summary>
        private async Task OnAppearing()
        {
            FinishRentModelResponse = _RentalService.LoadRentalFromLocalStorageForFinishRent();

            if (FinishRentModelResponse.ErrorMessage != null)
            {
                _AlertService.ShowInfo(FinishRentModelResponse.ErrorMessage);
                return;
            }

            IsArrivalStationSecureHub(FinishRentModelResponse.Model);

            await RequestPosition();

            SetProperties();
        }

        private void SetProperties()
        {
            RequireManualMileageSubmission = FinishRentModelResponse.Model.RequireManualMileageSubmission;
            RequireManualBatteryLevelSubmission = FinishRentModelResponse.Model.RequireManualBatteryLevelSubmission;
            CurrentMileage = FinishRentModelResponse.Model.Mileage;
        }

        /// <summary>
        /// Only the metric inputs are reset here; the checkboxes are cleared in OnDisappearing.
        /// </summary>
        private void ResetProperties()
        {
            Battery = -1;
            Mileage = -1;
        }

        /// <summary>
        /// The first tap turns -1 into 0 before applying the operator, so "+" from unset gives 20
        /// and "-" from unset stays at 0. From 100, "+" has no effect, and from 0, "-" has none;
        /// any other string only does the -1 to 0 change.
        /// </summary>
        public void SetBatteryLevel(string Operator)
        {
            if (Battery == -1)
            {
                Battery = 0;
            }

            switch (Operator)
            {
                case "-":
                    if (Battery > 0)
                    {
                        Battery -= 20;
                    }
                    break;
                case "+":
                    if (Battery < 100)
                    {
                        Battery += 20;
                    }
                    break;
            }
        }

        /// <summary>
        /// Going through the setters recomputes CanRentBeFinished, which becomes false.
        /// </summary>
        private void OnDisappearing()
        {
            LocationIsCorrect = false;
            VehicleReturnIsChecked = false;
            VehicleConditionIsChecked = false;
        }

        /// <summary>
        /// Mileage is checked before battery, so only the first missing value is reported. Both
        /// values go to the service with their flags even when only one is required, e.g. battery
        /// -1 with false.
        /// </summary>
        private async Task<bool> MetricFieldsValidationSuccessfully()
        {
            if (!RequireManualMileageSubmission && !RequireManualBatteryLevelSubmission)
            {
                return true;
            }

            if (RequireManualMileageSubmission && Mileage < 0)
            {
                return ShowErrorInfo(new(_LocalizationService.GlobalAttention, _LocalizationService.FinishRentInfoApproximateMileage, InfoType.Danger));
            }

            if (RequireManualBatteryLevelSubmission && Battery < 0)
            {
                return ShowErrorInfo(new(_LocalizationService.GlobalAttention, _LocalizationService.FinishRentInfoApproximateBatteryLevel, InfoType.Danger));
            }

            var RequestBikeMetricsResponse = await _InventoryService.RequestBikeMetricsAsync(FinishRentModelResponse.Model.BikeId, new(RequireManualMileageSubmission, Mileage + CurrentMileage), new(RequireManualBatteryLevelSubmission, Battery));

            // A validation message takes precedence over an error message; the final line returns
            // true only when ErrorMessage is null, otherwise ShowErrorInfo's false.
            if (RequestBikeMetricsResponse.ValidateMessage != null)
            {
                return ShowErrorInfo(RequestBikeMetricsResponse.ValidateMessage);
            }

            return RequestBikeMetricsResponse.ErrorMessage == null || ShowErrorInfo(RequestBikeMetricsResponse.ErrorMessage);
        }

        /// <summary>
        /// Always returns false so callers can return its result directly; it clears the busy flags
        /// because those callers exit without their own cleanup.
        /// </summary>
        private bool ShowErrorInfo(InfoMessage InfoMessage)
        {
            IsBusy = false;

            IsFinishRentCommandExecuting = false;

            _AlertService.ShowInfo(InfoMessage);

            return false;
        }

        /// <summary>
        /// A station counts as a secure hub when the model has a non-empty ObrevanLockId.
        /// </summary>
        private void IsArrivalStationSecureHub(FinishRentModel FinishRentModel)
        {
            if (string.IsNullOrEmpty(FinishRentModel.ObrevanLockId))
            {
                IsSecureHub = false;
                return;
            }

            IsSecureHub = true;
        }

        #region Proximity

        private async Task RequestPosition()
        {
            // With a null station the comparison is not equal to gps, so Bluetooth state decides;
            // for gps stations Bluetooth is not checked. IsBluetoothEnabled shows its own alert
            // when it returns false.
            if (FinishRentModelResponse.Model.ArrivalStation?.ProximityType != Services.Proximity.Type.ProximityType.gps.ToString() && !IsBluetoothEnabled())
            {
                return;
            }

            if (!await _PermissionService.RequestLocationPermission())
            {
                return;
            }

            if (_EssentialsService.IsAndroidPlatform())
            {
                // Only beacon-type stations on Android version 12 or higher ask for Bluetooth
                // permission; refusal ends the search.
                if (FinishRentModelResponse.Model.ArrivalStation?.ProximityType == Services.Proximity.Type.ProximityType.beacon.ToString()
                    || FinishRentModelResponse.Model.ArrivalStation?.ProximityType == Services.Proximity.Type.ProximityType.kontaktio_beacon.ToString())
                {
                    if (_EssentialsService.GetDeviceInfoVersion().Major >= 12)
                    {
                        if (!await _PermissionService.RequestBluetoothPermission())
                        {
                            IsBusy = false;
                            return;
                        }
                    }
                }

                // Android also needs system location services on, independent of the app
                // permission.
                if (!await _PermissionService.IsAndroidLocationEnabled())
                {
                    IsBusy = false;
                    _AlertService.ShowInfo(new(_LocalizationService.GlobalAttention, _LocalizationService.GlobalLocationServiceNotEnabled, InfoType.Danger));
                    return;
                }
            }

            try
            {
                // Clearing the old result first keeps a stale success from enabling finishing
                // while the new search runs.
                LocationIsCorrect = false;

                SearchLocation = true;

                // The helper service supplies the cancellation token for the station check.
                var FinishRentProximityResponse = await _ProximityService.IsPositionLocatedAtStationAsync(FinishRentModelResponse.Model.ArrivalStation, _HelperService.CreateCancellationToken());

                // Reset before the result checks so the early returns inside the try do not leave
                // the search flag set; the last line of the method covers the catch path.
                SearchLocation = false;

                if (FinishRentProximityResponse.ErrorMessage != null)
                {
                    _AlertService.ShowInfo(FinishRentProximityResponse.ErrorMessage);
                    return;
                }

                if (!FinishRentProximityResponse.Model.IsPositionCorrect)
                {
                    _AlertService.ShowInfo(new(_LocalizationService.GlobalAttention, _LocalizationService.FinishRentInfoLocationDeterminationFailed, InfoType.Danger));
                    return;
                }

                LocationIsCorrect = true;
            }
            catch (System.Exception ex)
            {
                // Station fields fall back to empty strings so the error report gets a value even
                // when the station or a field is null.
                var ReturnStation_ProximityType = FinishRentModelResponse.Model.ArrivalStation?.ProximityType ?? string.Empty;
                var ReturnStation_ProximityUuid = FinishRentModelResponse.Model.ArrivalStation?.ProximityUuid ?? string.Empty;
                var ReturnStation_ProximityDetectionKontaktIo = FinishRentModelResponse.Model.ArrivalStation?.ProximityDetectionKontaktIo ?? string.Empty;

                _AppCenterService.TrackError(ex, new()
                {
                    { nameof(ReturnStation_ProximityType), ReturnStation_ProximityType },
                    { nameof(ReturnStation_ProximityUuid), ReturnStation_ProximityUuid },
                    { nameof(ReturnStation_ProximityDetectionKontaktIo), ReturnStation_ProximityDetectionKontaktIo },
                });

                _AlertService.ShowInfo(new(_LocalizationService.GlobalAttention, _LocalizationService.FinishRentInfoLocationDeterminationFailed, InfoType.Danger));
            }

            SearchLocation = false;
        }

        private bool IsBluetoothEnabled()
        {
            // Compares the exact runtime type, so any state other than DisabledBleState itself
            // counts as enabled.
            if (_BleContext.GetCurrentState().GetType() != typeof(DisabledBleState))
            {
                return true;
            }

            _AlertService.ShowInfo(new(_LocalizationService.GlobalAttention,_LocalizationService.FinishRentInfoSearchLocationBluetoothDisabled,InfoType.Danger));

            return false;
        }
        #endregion

        private void CheckForRentCanBeFinished()
        {
            // The condition checkbox is not required; a return confirmation, a confirmed location
            // and a finished search are.
            CanRentBeFinished = VehicleReturnIsChecked && LocationIsCorrect && !SearchLocation;
        }
        /// <summary>
        /// Checks ErrorMessage before ValidateMessage, the reverse of the metric validation order;
        /// on either message the page stays and nothing is cleaned up.
        /// </summary>
        private async Task FinishRent()
        {
            var FinishRentResponse = await _RentalService.FinishRentAsync(FinishRentModelResponse.Model.Id);

            if (FinishRentResponse.ErrorMessage != null)
            {
                _AlertService.ShowInfo(FinishRentResponse.ErrorMessage);
                return;
            }

            if (FinishRentResponse.ValidateMessage != null)
            {
                _AlertService.ShowInfo(FinishRentResponse.ValidateMessage);
                return;
            }

            // After success the Bluetooth connection is closed and the stored rental cleared, so
            // the next OnAppearing will not load this rental again.
            await _BleContext.DisconnectAsyncWrapper();

            _SettingsService.RentalStorage = string.Empty;

            // Notifies subscribers registered for this message name, then pops this page and shows
            // the success alert.
            _HelperService.MessagingCenterSendMessage("PropertiesResetListener");

            await _NavigationService.GoTo("..", false);

            _AlertService.ShowInfo(new(_LocalizationService.GlobalSuccess, _LocalizationService.FinishRentInfoRentFinished, InfoType.Success));
        }

        #region Member Variables
        /// <summary>
        /// Backing fields for the notifying properties; _Mileage and _Battery are declared with
        /// their properties so they can start at -1.
        /// </summary>
        private bool _SearchLocation;
        private bool _LocationIsCorrect;
        private bool _VehicleReturnIsChecked;
        private bool _VehicleConditionIsChecked;
        private bool _CanRentBeFinished;
        private int _CurrentMileage;
        private bool _IsFinishRentCommandExecuting;
        private bool _RequireManualMileageSubmission;
        private bool _RequireManualBatteryLevelSubmission;
        private string _SliderImage;
        #endregion
    }
}
