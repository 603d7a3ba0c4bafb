/*
 * Drives the vehicle tab. Each build fetches the vehicle page state from the rental service, fills
 * the bound properties from the returned VehicleModel and puts one of six control templates into
 * CurrentTemplate: loading, no rent, reservation, active rent, or one of two SecureHub templates.
 * Commands and shell query attributes change the SecureHub template and step, then rebuild through
 * BuildVehiclePage, which is the only place the page state is fetched. HubStep and
 * CurrentHubTemplate are mirrored into the settings service so that a later appearance can restore
 * them. IsBusy, IsRefreshing and IsNavigating gate most commands so their runs do not overlap.
 */
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.State;
using torretra.Presentation.Models;
using torretra.Presentation.Pages.VehicleTab.Templates;
using torretra.Presentation.Pages.VehicleTab.Templates.SecureHub;
using torretra.Presentation.Pages.VehicleTab.Templates.SecureHub.Enum;
using torretra.Presentation.Views;
using torretra.Presentation.Views.ViewModels;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.AppCenter;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Permission;
using torretra.Services.Rental;
using torretra.Services.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using Obrevan;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.VehicleTab
{
    /// <summary>
    /// Implements IQueryAttributable, so Shell navigation query parameters arrive through
    /// ApplyQueryAttributes after the page is navigated to.
    /// </summary>
    public class VehicleViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields

        private readonly INavigationService _NavigationService;
        private readonly ISettingsService _SettingsService;
        private readonly IRentalService _RentalService;
        private readonly ICountdown _Countdown;
        private readonly IHelperService _HelperService;
        private readonly IAlertService _AlertService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IBleContext _BleContext;
        /// <summary>
        /// Consulted through HasAlreadyOpenedLock and LockState before a vehicle is returned or
        /// replaced, and given the rent's lock configuration in CreateRent.
        /// </summary>
        private readonly LockButtonViewModel _LockButtonViewModel;
        private readonly IEssentialsService _EssentialsService;
        private readonly IObrevan _Obrevan;
        private readonly IPermissionService _PermissionService;
        /// <summary>
        /// Initialised with the rent's From and Until in CreateRent and stopped after
        /// ReturnVehicleCommand has navigated to the finish page.
        /// </summary>
        private readonly ProgressBarViewModel _ProgressBarViewModel;
        private readonly IAppCenterService _AppCenterService;

        #endregion

        #region Templates

        /// <summary>
        /// Each template is created once per view model and reassigned to CurrentTemplate, so
        /// switching views swaps references instead of building new templates.
        /// </summary>
        private readonly ControlTemplate _NoRentTemplate = new NoRentTemplate(typeof(NoRent));
        private readonly ControlTemplate _LoadingTemplate = new ControlTemplate(typeof(Loading));
        private readonly ControlTemplate _ReservationTemplate = new ReservationTemplate(typeof(Reservation));
        private readonly ControlTemplate _ActiveRentTemplate = new RentTemplate(typeof(Rent));
        private readonly ControlTemplate _ActivateLockTemplate = new ActivateLockTemplate(typeof(ActivateLock));
        private readonly ControlTemplate _HubTemplate = new HubTemplate(typeof(Hub));

        #endregion

        #region Properties

        /// <summary>
        /// The template the page renders. It is assigned only by BuildVehiclePage and the helpers
        /// it calls.
        /// </summary>
        private ControlTemplate _CurrentTemplate;
        public ControlTemplate CurrentTemplate
        {
            get => _CurrentTemplate;
            set => SetProperty(ref _CurrentTemplate, value);
        }

        private string _HeadlineSmall;
        public string HeadlineSmall
        {
            get => _HeadlineSmall;
            set => SetProperty(ref _HeadlineSmall, value);
        }

        private string _VehicleName;
        public string VehicleName
        {
            get => _VehicleName;
            set => SetProperty(ref _VehicleName, value);
        }

        private string _Image;
        public string Image
        {
            get => _Image;
            set => SetProperty(ref _Image, value);
        }

        /// <summary>
        /// Built in SetRentProperties by joining the tariff name and the localized tariff type with
        /// " - ".
        /// </summary>
        private string _TariffNameAndTariffType;
        public string TariffNameAndTariffType
        {
            get => _TariffNameAndTariffType;
            set => SetProperty(ref _TariffNameAndTariffType, value);
        }

        private string _TariffName;
        public string TariffName
        {
            get => _TariffName;
            set => SetProperty(ref _TariffName, value);
        }

        /// <summary>
        /// Holds the raw localization key. It is turned into display text through
        /// GetLocalizedStringByKey wherever it is shown.
        /// </summary>
        private string _TariffType;
        public string TariffType
        {
            get => _TariffType;
            set => SetProperty(ref _TariffType, value);
        }

        private string _Credits;
        public string Credits
        {
            get => _Credits;
            set => SetProperty(ref _Credits, value);
        }

        /// <summary>
        /// Filled with the start station name in SetRentProperties; SetSecureHubProperties may
        /// overwrite it with the return station name.
        /// </summary>
        private string _StationName;
        public string StationName
        {
            get => _StationName;
            set => SetProperty(ref _StationName, value);
        }

        private string _StartStationName;
        public string StartStationName
        {
            get => _StartStationName;
            set => SetProperty(ref _StartStationName, value);
        }

        private string _StartStationLat;
        public string StartStationLat
        {
            get => _StartStationLat;
            set => SetProperty(ref _StartStationLat, value);
        }

        private string _StartStationLong;
        public string StartStationLong
        {
            get => _StartStationLong;
            set => SetProperty(ref _StartStationLong, value);
        }

        private string _ReturnStationName;
        public string ReturnStationName
        {
            get => _ReturnStationName;
            set => SetProperty(ref _ReturnStationName, value);
        }

        private string _ReturnStationLat;
        public string ReturnStationLat
        {
            get => _ReturnStationLat;
            set => SetProperty(ref _ReturnStationLat, value);
        }

        private string _ReturnStationLong;
        public string ReturnStationLong
        {
            get => _ReturnStationLong;
            set => SetProperty(ref _ReturnStationLong, value);
        }

        private bool _IsReadyToStart;
        public bool IsReadyToStart
        {
            get => _IsReadyToStart;
            set => SetProperty(ref _IsReadyToStart, value);
        }

        private bool _IsRentActive;
        public bool IsRentActive
        {
            get => _IsRentActive;
            set => SetProperty(ref _IsRentActive, value);
        }

        private bool _ShowHelpCircle;
        public bool ShowHelpCircle
        {
            get => _ShowHelpCircle;
            set => SetProperty(ref _ShowHelpCircle, value);
        }

        /// <summary>
        /// Used as the key for starting and cancelling a reservation, switching tariff, replacing
        /// the vehicle, finishing a SecureHub rent and the lock configuration.
        /// </summary>
        private Guid _RentalId;
        public Guid RentalId
        {
            get => _RentalId;
            set => SetProperty(ref _RentalId, value);
        }

        private Guid _BikeId;
        public Guid BikeId
        {
            get => _BikeId;
            set => SetProperty(ref _BikeId, value);
        }

        /// <summary>
        /// Holds a formatted start date for an active rent. While a reservation counts down, it
        /// holds the countdown text written by CountdownOnTick instead.
        /// </summary>
        private string _StartTime;
        public string StartTime
        {
            get => _StartTime;
            set => SetProperty(ref _StartTime, value);
        }

        private string _ReturnTime;
        public string ReturnTime
        {
            get => _ReturnTime;
            set => SetProperty(ref _ReturnTime, value);
        }

        /// <summary>
        /// Starts true until the first appearance reads the real BLE state; afterwards
        /// BleContextOnStateChanged keeps it current.
        /// </summary>
        private bool _IsBleActive = true;
        public bool IsBleActive
        {
            get => _IsBleActive;
            set => SetProperty(ref _IsBleActive, value);
        }

        private string _ProviderHotline;
        public string ProviderHotline
        {
            get => _ProviderHotline;
            set => SetProperty(ref _ProviderHotline, value);
        }

        private string _ProviderHotlineDescription;
        public string ProviderHotlineDescription
        {
            get => _ProviderHotlineDescription;
            set => SetProperty(ref _ProviderHotlineDescription, value);
        }

        /// <summary>
        /// Until, From and Expires are copied from every response before a template is chosen;
        /// CountdownOnTick reads From and Expires.
        /// </summary>
        private DateTimeOffset _Until;
        public DateTimeOffset Until
        {
            get => _Until;
            set => SetProperty(ref _Until, value);
        }

        private DateTimeOffset _From;
        public DateTimeOffset From
        {
            get => _From;
            set => SetProperty(ref _From, value);
        }

        private DateTimeOffset _Expires;
        public DateTimeOffset Expires
        {
            get => _Expires;
            set => SetProperty(ref _Expires, value);
        }

        /// <summary>
        /// Blocks pull-to-refresh while true; any change re-evaluates that command's CanExecute
        /// through OnPropertyChanged.
        /// </summary>
        private bool _IsUsingLock;
        public bool IsUsingLock
        {
            get => _IsUsingLock;
            set => SetProperty(ref _IsUsingLock, value);
        }

        private string _ImageReadyToLock;
        public string ImageReadyToLock
        {
            get => _ImageReadyToLock;
            set => SetProperty(ref _ImageReadyToLock, value);
        }

        /// <summary>
        /// Set around GoTo calls so that commands and modal menu actions cannot start a second
        /// navigation while one is running.
        /// </summary>
        private bool _IsNavigating;
        public bool IsNavigating
        {
            get => _IsNavigating;
            set => SetProperty(ref _IsNavigating, value);
        }

        /// <summary>
        /// Set true when triggering the lock fails, and cleared when the view returns to the rent
        /// template or the Hub template is shown.
        /// </summary>
        private bool _ShowNavigateToVehicleLink;
        public bool ShowNavigateToVehicleLink
        {
            get => _ShowNavigateToVehicleLink;
            set => SetProperty(ref _ShowNavigateToVehicleLink, value);
        }

        /// <summary>
        /// Replaced on every BuildVehiclePage run and read only within that run.
        /// </summary>
        private ServiceResponse<VehicleModel> _VehicleModelResponse;

        #endregion

        #region Commands

        /// <summary>
        /// PullToRefresh Command
        /// </summary>
        public AsyncCommand PullToRefreshCommand { get; set; }

        /// <summary>
        /// Assigned in InitCommands. Most are AsyncCommand instances whose can-execute checks the
        /// busy, refreshing and navigating flags.
        /// </summary>
        public ICommand RentNowCommand { get; set; }
        public ICommand RentLaterCommand { get; set; }
        public ICommand StartRentCommand { get; set; }
        public ICommand CancelRentCommand { get; set; }
        public ICommand ReturnVehicleCommand { get; set; }
        public ICommand HelpCommand { get; set; }
        public ICommand CallPhoneNrCommand { get; set; }
        public ICommand OnSettingsLinkPressed { get; set; }
        public ICommand ToggleCountdownCommand { get; set; }
        public ICommand OnChangeTariffLinkPressed { get; set; }
        public ICommand OnOptionMenuClicked { get; set; }

        #endregion

        #region SecureHub

        /// <summary>
        /// Compared with CurrentHubTemplate.ToString() in ShowFakeLoading; while a SecureHub rent
        /// shows one of these templates, the loading template is skipped on rebuild.
        /// </summary>
        public readonly List<string> DisableFakeLoadingForPages = new List<string>
        {
            nameof(HubTemplates.ActivateLock),
            nameof(HubTemplates.Hub)
        };

        /// <summary>
        /// Selects the SecureHub view. Only ActivateLock and Hub map to their own templates in
        /// BuildVehiclePage; any other value, such as Rent, falls through to CreateRent.
        /// </summary>
        private HubTemplates _CurrentHubTemplate;
        public HubTemplates CurrentHubTemplate
        {
            get => _CurrentHubTemplate;
            set => SetProperty(ref _CurrentHubTemplate, value);
        }

        private HubStatus _HubStatus;
        public HubStatus HubStatus
        {
            get => _HubStatus;
            set => SetProperty(ref _HubStatus, value);
        }

        /// <summary>
        /// Mapped to HubStatus in BuildVehiclePage: DepartureOpen gives Enter, DepartureClose gives
        /// DriveOut, ArrivalOpen gives DriveIn and ArrivalClose gives Leave.
        /// </summary>
        private HubSteps _HubStep;
        public HubSteps HubStep
        {
            get => _HubStep;
            set => SetProperty(ref _HubStep, value);
        }

        /// <summary>
        /// Flipped by SecureHubIsClosedCommand and read by LoadRentTemplateCommand to pick the next
        /// step; LoadSecureHubStep restores it from settings.
        /// </summary>
        private bool _SecureHubIsClosed;
        public bool SecureHubIsClosed
        {
            get => _SecureHubIsClosed;
            set => SetProperty(ref _SecureHubIsClosed, value);
        }

        private bool _ShowLinkOpenStartStation;
        public bool ShowLinkOpenStartStation
        {
            get => _ShowLinkOpenStartStation;
            set => SetProperty(ref _ShowLinkOpenStartStation, value);
        }

        private bool _HistoryBackSecureHub;
        public bool HistoryBackSecureHub
        {
            get => _HistoryBackSecureHub;
            set => SetProperty(ref _HistoryBackSecureHub, value);
        }

        /// <summary>
        /// Set by OpenStartStationCommand; while true, LoadRentTemplateCommand takes its departure
        /// branch.
        /// </summary>
        private bool _OpenStartStation;
        public bool OpenStartStation
        {
            get => _OpenStartStation;
            set => SetProperty(ref _OpenStartStation, value);
        }

        private bool _IsBusySecureHubSpinner;
        public bool IsBusySecureHubSpinner
        {
            get => _IsBusySecureHubSpinner;
            set => SetProperty(ref _IsBusySecureHubSpinner, value);
        }

        /// <summary>
        /// Chosen in SetSecureHubProperties from the return station or the start station and passed
        /// to TriggerLockAsync.
        /// </summary>
        private byte[] _ObrevanLockId;

        #region SecureHub Commands

        public ICommand LoadActivateLockTemplateCommand { get; set; }
        public ICommand TriggerLockCommand { get; set; }
        public ICommand LoadRentTemplateCommand { get; set; }
        public ICommand SecureHubIsClosedCommand { get; set; }
        public ICommand OpenStartStationCommand { get; set; }
        public ICommand FinishRentSecureHubCommand { get; set; }
        public ICommand NavigateToVehicleWhenLockActivationFailedCommand { get; set; }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// All dependencies are stored before any init method runs, because the command lambdas and
        /// listeners capture these fields.
        /// </summary>
        public VehicleViewModel(
            INavigationService NavigationService,
            ISettingsService SettingsService,
            IRentalService RentalService,
            ICountdown Countdown,
            IHelperService HelperService,
            IAlertService AlertService,
            ILocalizationService LocalizationService,
            IBleContext BleContext,
            LockButtonViewModel LockButtonViewModel,
            IEssentialsService EssentialsService,
            IObrevan Obrevan,
            IPermissionService PermissionService,
            ProgressBarViewModel ProgressBarViewModel,
            IAppCenterService AppCenterService
        )
        {
            _NavigationService = NavigationService;
            _SettingsService = SettingsService;
            _RentalService = RentalService;
            _Countdown = Countdown;
            _HelperService = HelperService;
            _AlertService = AlertService;
            _LocalizationService = LocalizationService;
            _BleContext = BleContext;
            _LockButtonViewModel = LockButtonViewModel;
            _EssentialsService = EssentialsService;
            _Obrevan = Obrevan;
            _PermissionService = PermissionService;
            _ProgressBarViewModel = ProgressBarViewModel;
            _AppCenterService = AppCenterService;

            // Runs before SubscribeListener and the PropertyChanged hookup, which both use
            // PullToRefreshCommand. The load-template listener reads
            // LoadActivateLockTemplateCommand only when it fires, so that command can be assigned
            // afterwards in InitSecureHubCommands.
            InitCommands();
            SubscribeListener();
            PropertyChanged += OnPropertyChanged;
            InitSecureHubCommands();
        }

        #endregion

        #region Methods

        #region Init

        /// <summary>
        /// Most commands share the guard !IsBusy &amp;&amp; !IsRefreshing. The navigation commands
        /// add !IsNavigating, and pull-to-refresh adds !IsUsingLock.
        /// </summary>
        private void InitCommands()
        {
            OnAppearingCommand = new AsyncCommand(async () =>
            {
                // Removing the handler before adding it keeps one subscription across repeated
                // appearances; without this, every appearance would add another handler.
                _BleContext.StateChanged -= BleContextOnStateChanged;
                _BleContext.StateChanged += BleContextOnStateChanged;
                // Compares the exact runtime type of the current BLE state with DisabledBleState.
                IsBleActive = _BleContext.GetCurrentState().GetType() != typeof(DisabledBleState);
                IsBusy = true;
                // Passing true makes BuildVehiclePage restore the persisted SecureHub step and
                // template, which happens only on appearing.
                await BuildVehiclePage(true);
                IsBusy = false;
            }, _ => !IsBusy && !IsRefreshing);

            // Stops the countdown and detaches both handlers so that ticks and BLE events no
            // longer update the view while the page is hidden.
            OnDisappearingCommand = new Command(_ =>
            {
                _Countdown.Stop();
                _Countdown.Tick -= CountdownOnTick;
                _BleContext.StateChanged -= BleContextOnStateChanged;

            }, _ => !IsBusy && !IsRefreshing);

            RentNowCommand = new AsyncCommand(async () =>
            {
                IsBusy = true;
                // Navigates to the route returned by StartRentalCreation. The WaitFor(200) pause
                // after it keeps IsBusy set briefly, which blocks repeated taps during the
                // transition.
                await _NavigationService.GoTo(await _RentalService.StartRentalCreation(RentalStart.Now), false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, _ => !IsBusy && !IsRefreshing);

            RentLaterCommand = new AsyncCommand(async () =>
            {
                IsBusy = true;
                await _NavigationService.GoTo(await _RentalService.StartRentalCreation(RentalStart.Later), false);
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, _ => !IsBusy && !IsRefreshing);

            StartRentCommand = new AsyncCommand(async () =>
            {
                IsBusy = true;

                var result = await _RentalService.StartReservationAsync(RentalId);

                // Any error is shown, but the page is rebuilt either way, so the view follows
                // whatever state the service now reports.
                if (result.ErrorMessage != null)
                {
                    _AlertService.ShowInfo(result.ErrorMessage);
                }

                await BuildVehiclePage(false);
                IsBusy = false;
            }, _ => !IsBusy && !IsRefreshing);

            CancelRentCommand = new AsyncCommand(async () =>
            {
                IsBusy = true;

                // Declining the confirmation returns before any service call. Every exit path
                // below resets IsBusy.
                if (!await _AlertService.ShowAlert(
                        _LocalizationService.GlobalAttention,
                        _LocalizationService.ReservationsConfirmCancelRent,
                        _LocalizationService.GlobalOk, _LocalizationService.GlobalCancel))
                {
                    IsBusy = false;
                    return;
                }

                if (!await _RentalService.CancelReservationAsync(RentalId))
                {
                    _AlertService.ShowInfo(new InfoMessage(
                        _LocalizationService.GlobalAttention,
                        _LocalizationService.GlobalGeneralError,
                        InfoType.Danger));

                    IsBusy = false;
                    return;
                }

                _AlertService.ShowInfo(new InfoMessage(
                    _LocalizationService.GlobalSuccess,
                    _LocalizationService.ReservationsInfoReservationCancelled,
                    InfoType.Success));

                // After a successful cancel the inner shell becomes the main page again, and the
                // rebuild then shows the page without the reservation.
                _HelperService.SetInnerShellAsMainPage();

                await BuildVehiclePage(false);
                IsBusy = false;

            }, _ => !IsBusy && !IsRefreshing);


            HelpCommand = new AsyncCommand(async () =>
            {
                IsNavigating = true;
                await _NavigationService.GoTo("HelpFeedbackPage", false);
                await _HelperService.WaitFor(200);
                IsNavigating = false;
            }, _ => !IsBusy && !IsRefreshing && !IsNavigating);


            // IsRefreshing is cleared after the build, which ends the pull-to-refresh indicator.
            // The CanExecute also checks IsUsingLock, and OnPropertyChanged re-evaluates it when
            // that flag changes.
            PullToRefreshCommand = new AsyncCommand(async () =>
            {
                IsBusy = true;
                await BuildVehiclePage();
                IsBusy = false;
                IsRefreshing = false;
            }, _ => !IsBusy && !IsRefreshing && !IsUsingLock);



            ReturnVehicleCommand = new AsyncCommand(async () =>
            {
                // Returns without navigating when the lock state forbids a return;
                // AllConditionsForReturnVehicleAreCorrect shows the reason.
                if (!AllConditionsForReturnVehicleAreCorrect()) return;

                IsNavigating = true;
                await _NavigationService.GoTo("FinishRentPage", false);
                await _HelperService.WaitFor(200);
                // The progress bar is stopped only after the finish page has been navigated to.
                _ProgressBarViewModel.StopProgressBar();
                IsNavigating = false;
            }, _ => !IsBusy && !IsRefreshing && !IsNavigating);

            CallPhoneNrCommand = new AsyncCommand(async () =>
            {
                // A false result from the dialer call shows an error info message.
                if (!await _EssentialsService.CallPhoneNumberAsync(ProviderHotline))
                {
                    _AlertService.ShowInfo(new InfoMessage(
                        _LocalizationService.GlobalAttention,
                        _LocalizationService.HelpFeedbackCallPhoneNumberError,
                        InfoType.Danger));
                }

                await _HelperService.WaitFor(200);
            }, _ => !IsBusy && !IsRefreshing);

            OnSettingsLinkPressed = new Command(() => _SettingsService.ShowDeviceSettingsUi());

            // Switches the countdown's output format; the next tick writes the new format into
            // StartTime.
            ToggleCountdownCommand = new Command(() => { _Countdown.FormatOutputToggle(); });

            OnChangeTariffLinkPressed = new AsyncCommand(async () =>
            {
                IsNavigating = true;

                // Fills the {tariffName}, {date} and {time} placeholders from TariffName and the
                // date and time parts of Until, using short culture formats.
                string currentRental = _LocalizationService.SwitchTariffLabelCurrentRentalInfo
                    .Replace("{tariffName}", TariffName)
                    .Replace("{date}", Until.Date.ToShortDateString())
                    .Replace("{time}", Until.DateTime.ToShortTimeString());

                // The filled text is escaped with Uri.EscapeDataString, so characters such as '&'
                // or '=' in it cannot break the query string.
                await _NavigationService.GoTo(string.Format("{0}?RentalId={1}&CurrentRentalString={2}",
                                                            "SwitchTariffPage", RentalId, Uri.EscapeDataString(currentRental)), false);

                await _HelperService.WaitFor(200);

                IsNavigating = false;
            }, _ => !IsBusy && !IsRefreshing && !IsNavigating);

            OnOptionMenuClicked = new AsyncCommand(async () =>
            {
                // Takes a snapshot of the current properties for the bottom menu. BookingNumber
                // comes from HeadlineSmall, which holds the station zip and city instead once
                // SetSecureHubProperties has run.
                var menuModel = new MenuModel
                {
                    StartLocation = StartStationName,
                    ReturnLocation = ReturnStationName,
                    StartTime = StartTime,
                    ReturnTime = ReturnTime,
                    TariffName = TariffName,
                    Credits = Credits,
                    TariffType = _LocalizationService.GetLocalizedStringByKey(TariffType),
                    BookingNumber = HeadlineSmall,
                    IsSecureHub = IsSecureHub,
                    ProviderHasPaidTariffs = _SettingsService.ProviderHasPaidTariffs
                };

                // Menu item presses come back through OnModalMenuItemPressed.
                await _HelperService.ShowBottomMenu(menuModel, OnModalMenuItemPressed);
            }, _ => !IsBusy && !IsRefreshing);
        }

        /// <summary>
        /// Async void event handler for bottom menu presses. Presses are ignored while IsNavigating
        /// is set.
        /// </summary>
        public async void OnModalMenuItemPressed(object Sender, MenuTappedEventArgs E)
        {
            if (IsNavigating) return;

            switch (E.Action)
            {
                case MenuAction.RouteStart:
                    // Opens the platform maps app at the start station's coordinates, passed as
                    // the stored strings.
                    await _EssentialsService.OpenMapsOnPlatformAsync(StartStationLat, StartStationLong);
                    break;
                case MenuAction.RouteDestination:
                    await _EssentialsService.OpenMapsOnPlatformAsync(ReturnStationLat, ReturnStationLong);
                    break;
                case MenuAction.DamageReport:

                    IsNavigating = true;

                    await _NavigationService.GoTo(
                        $"DamageReportPage?{nameof(VehicleModel.BikeId)}={BikeId}&OnlySendReport=true", false);

                    await _HelperService.WaitFor(200);
                    IsNavigating = false;

                    break;
                case MenuAction.ExtendRent:
                    // ExtendRent reuses the tariff switch command, and Help reuses HelpCommand, so
                    // both actions behave the same as their direct links.
                    OnChangeTariffLinkPressed.Execute(null);
                    break;
                case MenuAction.Help:
                    HelpCommand.Execute(null);
                    break;

                case MenuAction.SecureHub:
                    // The marker "CallFromRentTemplate" is passed only when HubStatus is DriveIn;
                    // LoadActivateLockTemplateCommand then sets HubStep to ArrivalOpen.
                    LoadActivateLockTemplateCommand.Execute(HubStatus == HubStatus.DriveIn ? "CallFromRentTemplate" : "");
                    break;

                case MenuAction.ReplaceVehicle:

                    // Replacing the vehicle is refused once a lock has been opened; this path
                    // returns before IsNavigating is set.
                    if (_LockButtonViewModel.HasAlreadyOpenedLock)
                    {
                        _AlertService.ShowInfo(new InfoMessage(
                            _LocalizationService.GlobalAttention,
                            _LocalizationService.ReplaceVehicleInfoVehicleReplaceNotPossible,
                            InfoType.Danger));

                        return;
                    }

                    IsNavigating = true;

                    await _NavigationService.GoTo(
                        $"ReplaceVehiclePage?{nameof(VehicleModel.BikeId)}={BikeId}&RentalId={RentalId}", false);

                    await _HelperService.WaitFor(200);
                    IsNavigating = false;

                    break;
            }
        }

        private void InitSecureHubCommands()
        {
            // Sets the template before rebuilding, so BuildVehiclePage selects the ActivateLock
            // view without the fake loading step. HubStep changes only after the rebuild, so the
            // status shown in that build comes from the previous step.
            LoadActivateLockTemplateCommand = new AsyncCommand<string>(async (string CommandParam) =>
            {
                IsBusy = true;

                CurrentHubTemplate = HubTemplates.ActivateLock;
                await BuildVehiclePage();

                if (CommandParam == "CallFromRentTemplate")
                {
                    HubStep = HubSteps.ArrivalOpen;
                }

                await _HelperService.WaitFor(200);
                IsBusy = false;

            }, _ => !IsBusy && !IsRefreshing);

            TriggerLockCommand = new AsyncCommand(async () =>
            {
                IsBusySecureHubSpinner = true;
                IsBusy = true;

                // On Android with a major OS version of 12 or higher, Bluetooth permission is
                // requested at runtime. A refusal ends the command and clears both busy flags.
                if (_EssentialsService.IsAndroidPlatform() && _EssentialsService.GetDeviceInfoVersion().Major >= 12)
                {
                    if (!await _PermissionService.RequestBluetoothPermission())
                    {
                        IsBusy = false;
                        IsBusySecureHubSpinner = false;
                        return;
                    }
                }

                try
                {
                    // A successful trigger moves to the Hub template. The token comes from
                    // CreateCancellationToken(10).
                    await _Obrevan.TriggerLockAsync(_ObrevanLockId, _HelperService.CreateCancellationToken(10));
                    CurrentHubTemplate = HubTemplates.Hub;
                }
                catch (Exception E)
                {
                    // On failure the error is tracked, the view stays on ActivateLock, and the
                    // link back to the vehicle is shown.
                    _AppCenterService.TrackError(E);
                    CurrentHubTemplate = HubTemplates.ActivateLock;
                    ShowNavigateToVehicleLink = true;

                    _AlertService.ShowInfo(new InfoMessage(
                        _LocalizationService.GlobalAttention,
                        _LocalizationService.SecureHubInfoTheLockCouldNotBeOpened,
                        InfoType.Danger));
                }

                // Rebuilds on success and on failure so that CurrentTemplate follows the
                // CurrentHubTemplate set above.
                await BuildVehiclePage();
                await _HelperService.WaitFor(200);

                IsBusy = false;
                IsBusySecureHubSpinner = false;

            }, _ => !IsBusy && !IsRefreshing);

            LoadRentTemplateCommand = new AsyncCommand(async () =>
            {
                IsBusy = true;

                // Departure branch. If the hub is not closed yet, it stays on ActivateLock with
                // step DepartureClose. If it is closed, it moves to Rent with ArrivalOpen, clears
                // OpenStartStation and persists SecureHubIsClosed as true.
                if (OpenStartStation)
                {
                    CurrentHubTemplate = HubTemplates.ActivateLock;
                    HubStep = HubSteps.DepartureClose;

                    if (SecureHubIsClosed)
                    {
                        CurrentHubTemplate = HubTemplates.Rent;
                        HubStep = HubSteps.ArrivalOpen;

                        OpenStartStation = false;
                        _SettingsService.SecureHubIsClosed = true;
                        HistoryBackSecureHub = true;
                    }
                }
                else
                {
                    // Arrival branch. It always shows Rent. A closed flag moves the step to
                    // ArrivalOpen and clears the flag both in memory and in settings.
                    CurrentHubTemplate = HubTemplates.Rent;

                    if (SecureHubIsClosed)
                    {
                        HubStep = HubSteps.ArrivalOpen;
                        SecureHubIsClosed = false;
                        _SettingsService.SecureHubIsClosed = false;
                        HistoryBackSecureHub = true;
                    }
                }

                await BuildVehiclePage();

                await _HelperService.WaitFor(200);
                IsBusy = false;

            }, _ => !IsBusy && !IsRefreshing);

            SecureHubIsClosedCommand = new AsyncCommand(async () =>
            {
                IsBusy = true;

                // Only flips the flag, with no rebuild and no persistence; LoadRentTemplateCommand
                // acts on its value later.
                SecureHubIsClosed = !SecureHubIsClosed;

                await _HelperService.WaitFor(200);
                IsBusy = false;

            }, () => !IsBusy);

            OpenStartStationCommand = new AsyncCommand(async () =>
            {
                IsBusy = true;

                // DepartureOpen gives HubStatus Enter in the rebuild. IsDepartureStationSecureHub
                // may then redirect to Rent with ArrivalOpen when the start station has no lock
                // id.
                OpenStartStation = true;

                CurrentHubTemplate = HubTemplates.ActivateLock;
                HubStep = HubSteps.DepartureOpen;

                await BuildVehiclePage();

                await _HelperService.WaitFor(200);
                IsBusy = false;

            }, () => !IsBusy);

            FinishRentSecureHubCommand = new AsyncCommand(async () =>
            {
                IsBusy = true;

                // The page is rebuilt even when finishing returned an error, so the view shows the
                // state the service reports afterwards.
                await FinishRentSecureHub();
                await BuildVehiclePage();

                await _HelperService.WaitFor(200);
                IsBusy = false;

            }, () => !IsBusy);

            NavigateToVehicleWhenLockActivationFailedCommand = new AsyncCommand(async () =>
            {
                IsBusy = true;

                // Leaves the failed activation and returns to the rent template; the rebuild then
                // reaches CreateRent.
                CurrentHubTemplate = HubTemplates.Rent;
                ShowNavigateToVehicleLink = false;

                await BuildVehiclePage();

                await _HelperService.WaitFor(200);
                IsBusy = false;

            }, () => !IsBusy);
        }

        #endregion

        #region QueryAttributes

        /// <summary>
        /// Keys are checked in a fixed order. bool.Parse throws FormatException for any value other
        /// than true or false, ignoring case, and Enum.Parse throws ArgumentException for a name
        /// that is not in the enum.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> Query)
        {
            // PullToRefresh
            if (Query.ContainsKey("PullToRefresh") && bool.Parse(HttpUtility.UrlDecode(Query["PullToRefresh"])))
            {
                // The returned task is not awaited, so the refresh runs alongside the remaining
                // query handling.
                PullToRefreshCommand.ExecuteAsync();
            }

            // RentNow
            if (Query.ContainsKey("RentNow") && bool.Parse(HttpUtility.UrlDecode(Query["RentNow"])))
            {
                // Clearing the query removes every key, so the Template, HubStep and HistoryBack
                // checks below find nothing for a RentNow request.
                Query.Clear();

                // SecureHub state goes back to its defaults before the new rental flow starts.
                ResetSecureHubStep();
                RentNowCommand.Execute(null);
            }

            // Template
            if (Query.ContainsKey("Template") && !string.IsNullOrEmpty(HttpUtility.UrlDecode(Query["Template"])))
            {
                // The value must be an exact HubTemplates name. It is stored together with the
                // current HubStep.
                CurrentHubTemplate = (HubTemplates)Enum.Parse(typeof(HubTemplates), HttpUtility.UrlDecode(Query["Template"]));
                SaveSecureHubStep();
            }

            // HubStep
            if (Query.ContainsKey(nameof(HubStep)) && !string.IsNullOrEmpty(HttpUtility.UrlDecode(Query[nameof(HubStep)])))
            {
                HubStep = (HubSteps)Enum.Parse(typeof(HubSteps), HttpUtility.UrlDecode(Query[nameof(HubStep)]));
                SaveSecureHubStep();
            }

            // HistoryBack
            if (Query.ContainsKey("HistoryBack") && bool.Parse(HttpUtility.UrlDecode(Query["HistoryBack"])))
            {
                // This only ever sets the flag to true; ResetSecureHubStep is what clears it.
                HistoryBackSecureHub = true;
            }
        }

        #endregion

        #region Listeners

        /// <summary>
        /// Reacts to the three properties used in PullToRefreshCommand's CanExecute.
        /// </summary>
        private void OnPropertyChanged(object Sender, PropertyChangedEventArgs E)
        {
            if (
                    E.PropertyName == nameof(IsBusy) ||
                    E.PropertyName == nameof(IsRefreshing) ||
                    E.PropertyName == nameof(IsUsingLock)
               )
            {
                //set reference to eg. IsBusy to enable refreshing
                PullToRefreshCommand.ChangeCanExecute();
            }
        }

        /// <summary>
        /// Registers the refresh command under this class's type name. The ActivateLock listener
        /// sets step DepartureClose and then loads the ActivateLock template. The finalizer removes
        /// both registrations using the same keys.
        /// </summary>
        public void SubscribeListener()
        {
            _HelperService.SubscribeRefreshListener(GetType().Name, PullToRefreshCommand);

            _HelperService.SubscribeLoadTemplateListener(HubTemplates.ActivateLock.ToString(), () =>
            {
                HubStep = HubSteps.DepartureClose;
                LoadActivateLockTemplateCommand.Execute(null);
            });
        }

        private void BleContextOnStateChanged(object Sender, BleStateChangedEventArgs E)
        {
            // Any new state whose exact type is not DisabledBleState counts as active.
            IsBleActive = E.NewBleState.GetType() != typeof(DisabledBleState);
        }

        #endregion

        /// <summary>
        /// Example trace: for an active SecureHub rent with CurrentHubTemplate Rent, neither
        /// template case returns, so CreateRent runs. An active rent of another kind resets
        /// SecureHub state and runs CreateRent. An inactive response with a non-empty Id shows the
        /// reservation; an empty Id shows the no-rent template.
        /// </summary>
        private async Task BuildVehiclePage(bool CallFromOnAppearing = false)
        {
            await ShowFakeLoading();
            // Stops the countdown and clears the flags so that the previous state's handler and
            // flags cannot leak into the new template.
            ResetProperties();

            _VehicleModelResponse = await _RentalService.GetVehiclePageState();

            // Execution continues after the error is shown and reads Model below.
            if (_VehicleModelResponse.ErrorMessage != null)
            {
                _AlertService.ShowInfo(_VehicleModelResponse.ErrorMessage);
            }

            From = _VehicleModelResponse.Model.From;
            Expires = _VehicleModelResponse.Model.Expires;
            Until = _VehicleModelResponse.Model.Until;

            if (_VehicleModelResponse.Model.IsActive)
            {
                if (_VehicleModelResponse.Model.IsObrevan)
                {
                    ShowHelpCircle = true;

                    // Settings are restored only on appearing, so step changes made by commands
                    // are not overwritten by stored values on other rebuilds.
                    if (CallFromOnAppearing)
                    {
                        LoadSecureHubStep();
                    }

                    switch (HubStep)
                    {
                        case HubSteps.DepartureOpen:
                            HubStatus = HubStatus.Enter;
                            // HubStatus stays Enter for this build even if the start station has
                            // no lock and the step is redirected to ArrivalOpen.
                            IsDepartureStationSecureHub(_VehicleModelResponse);
                            break;

                        case HubSteps.DepartureClose:
                            HubStatus = HubStatus.DriveOut;
                            break;

                        case HubSteps.ArrivalOpen:
                            HubStatus = HubStatus.DriveIn;
                            break;

                        case HubSteps.ArrivalClose:
                            HubStatus = HubStatus.Leave;
                            break;
                    }

                    // Not awaited, so login and polling run alongside the rest of the build.
                    ObrevanPollAsync(_VehicleModelResponse);
                    SetSecureHubProperties(_VehicleModelResponse);
                    // Saved after SetSecureHubProperties and the redirect, so settings hold the
                    // final step and template of this build.
                    SaveSecureHubStep();

                    switch (CurrentHubTemplate)
                    {
                        // Returning here skips CreateRent, so the lock button and progress bar are
                        // not initialised while ActivateLock or Hub is shown.
                        case HubTemplates.ActivateLock:
                            CurrentTemplate = _ActivateLockTemplate;
                            return;

                        case HubTemplates.Hub:
                            CurrentTemplate = _HubTemplate;
                            ShowNavigateToVehicleLink = false;
                            return;
                    }
                }
                else
                {
                    ResetSecureHubStep();
                }

                CreateRent(_VehicleModelResponse);
            }
            else
            {
                if (_VehicleModelResponse.Model.Id != Guid.Empty)
                {
                    CreateReservation(_VehicleModelResponse);
                }
                else
                {
                    ShowHelpCircle = false;

                    ResetSecureHubStep();
                    // Without any rental the provider's app logo is shown on the no-rent template.
                    TenantLogoUrl = _SettingsService.ProviderAppLogo;

                    CurrentTemplate = _NoRentTemplate;
                }
            }
        }

        /// <summary>
        /// Shows the loading template for WaitFor(250) before the data call. IsSecureHub still
        /// reflects the previous build at this point, because SetSecureHubProperties and
        /// ResetSecureHubStep set it later.
        /// </summary>
        private async Task ShowFakeLoading()
        {
            ShowHelpCircle = false;

            if (IsSecureHub)
            {
                if (!DisableFakeLoadingForPages.Contains(CurrentHubTemplate.ToString()))
                {
                    CurrentTemplate = _LoadingTemplate;
                    await _HelperService.WaitFor(250);
                }
            }
            else
            {
                CurrentTemplate = _LoadingTemplate;
                await _HelperService.WaitFor(250);
            }
        }

        #region VehicleModelResponse

        private void CreateRent(ServiceResponse<VehicleModel> Result)
        {
            IsRentActive = true;
            ShowHelpCircle = false;
            SetRentProperties(Result.Model);

            // "g" is the culture's general short date and time pattern; the culture comes from the
            // localization service. This overwrites ReturnTime with the same value
            // SetRentProperties just set.
            ReturnTime = Result.Model.Until.ToString("g", _LocalizationService.GetCultureInfoForDateTime());
            StartTime = Result.Model.From.ToString("g", _LocalizationService.GetCultureInfoForDateTime());

            CurrentTemplate = _ActiveRentTemplate;

            // Lock setup errors are only tracked. A null LockConfig throws inside this try, and
            // the lines after it use null-conditional access, so they still run.
            try
            {
                // RentId takes RentalId, which SetRentProperties has just set from Model.Id.
                _LockButtonViewModel.InitLockButton(new LockConfiguration
                {
                    Identifier = Result.Model.LockConfig.Identifier,
                    Manufacturer = Result.Model.LockConfig.Manufacturer,
                    EKey = Result.Model.LockConfig.EKey,
                    Key = Result.Model.LockConfig.Key,
                    OneTimePws = Result.Model.LockConfig.OneTimePws,
                    RentId = RentalId,
                    Pin = Result.Model.LockConfig.Pin,
                    MacAddress = Result.Model.LockConfig.MacAddress,
                    AccessToken = Result.Model.LockConfig.AccessToken
                }, BikeId);
            }
            catch (Exception E)
            {
                _AppCenterService.TrackError(E);
            }

            _ProgressBarViewModel.InitProgressBar(Result.Model.From.DateTime, Result.Model.Until.DateTime);

            string Manufacturer = !string.IsNullOrEmpty(Result.Model?.LockConfig?.Manufacturer) ? Result.Model.LockConfig.Manufacturer : string.Empty;
            bool HasChainLock = Result.Model?.LockConfig?.HasChainLock == true;

            SetReadyToLockImage(Manufacturer, HasChainLock);
        }

        /// <summary>
        /// "omni" must match exactly, including case. For example, an empty manufacturer with a
        /// chain lock gives readytolock_with_chain_lock.gif.
        /// </summary>
        private void SetReadyToLockImage(string Manufacturer, bool HasChainLock)
        {
            if (Manufacturer == "omni")
            {
                ImageReadyToLock = "readytolock_obl35.png";
            }
            else
            {
                ImageReadyToLock = HasChainLock ? "readytolock_with_chain_lock.gif" : "readytolock.gif";
            }
        }

        private void CreateReservation(ServiceResponse<VehicleModel> Result)
        {
            ShowHelpCircle = true;
            SetRentProperties(Result.Model);

            // A reservation is ready when From lies in the past and Expires in the future. For
            // example, From ten minutes ago and Expires in twenty minutes is ready; From in one
            // hour is not.
            IsReadyToStart = Result.Model.From < _HelperService.Now() && Result.Model.Expires > _HelperService.Now();

            CurrentTemplate = _ReservationTemplate;

            if (IsReadyToStart)
            {
                _Countdown.Tick -= CountdownOnTick;
                _Countdown.Stop();
            }
            else
            {
                // Adding the handler without removing it first is safe here, because
                // ResetProperties at the start of the build has already detached it.
                _Countdown.Tick += CountdownOnTick;
                _Countdown.SetTargetTime(Result.Model.From.DateTime);
                _Countdown.Start();
            }
        }

        #endregion

        private void ResetProperties()
        {
            ShowHelpCircle = false;
            IsReadyToStart = false;
            IsRentActive = false;

            // Stops the countdown and removes the tick handler.
            if (_Countdown != null)
            {
                _Countdown.Stop();
                _Countdown.Tick -= CountdownOnTick;
            }
        }

        private void SetRentProperties(VehicleModel Model)
        {
            RentalId = Model.Id;
            BikeId = Model.BikeId;

            VehicleName = Model.VehicleName;
            Image = Model.Image;

            TariffType = Model.TariffType;
            // For example, name "Basic" with a localized type "Daily" gives "Basic - Daily"; an
            // empty localization leaves just "Basic".
            List<string> TariffNameAndTariffTypeList = new List<string> { Model.TariffName };

            if (!string.IsNullOrEmpty(_LocalizationService.GetLocalizedStringByKey(TariffType)))
            {
                TariffNameAndTariffTypeList.Add(_LocalizationService.GetLocalizedStringByKey(TariffType));
            }

            TariffNameAndTariffType = string.Join(" - ", TariffNameAndTariffTypeList);

            TariffName = Model.TariffName;
            Credits = Model.Credits;

            StationName = Model.StartStationName;

            StartStationName = Model.StartStationName;
            StartStationLat = Model.StartStationLat;
            StartStationLong = Model.StartStationLong;
            ReturnStationName = Model.ReturnStationName;
            ReturnStationLat = Model.ReturnStationLat;
            ReturnStationLong = Model.ReturnStationLong;

            // StartTime is not set here; CreateRent formats it, and for a reservation the
            // countdown writes it.
            ReturnTime = Model.Until.ToString("g", _LocalizationService.GetCultureInfoForDateTime());
            HeadlineSmall = Model.BookingNumber;

            ProviderHotline = _SettingsService.ProviderHotline;
            ProviderHotlineDescription = _SettingsService.ProviderHotlineDescription;
        }

        private void CountdownOnTick(object Sender, CountDownEventArgs E)
        {
            // Before the start, each tick writes the formatted countdown into StartTime.
            if (From > _HelperService.Now())
            {
                StartTime = E.FormattedOutput;
                return;
            }

            // Once From has passed and the reservation has not expired, with no active rent, the
            // reservation becomes startable and the countdown detaches itself. After Expires
            // neither branch runs.
            if (From < _HelperService.Now() && Expires >= _HelperService.Now() && !IsRentActive)
            {
                IsReadyToStart = true;

                _Countdown.Stop();
                _Countdown.Tick -= CountdownOnTick;
            }
        }

        /// <summary>
        /// When no lock has been opened the return is allowed at once. Otherwise Disconnected and
        /// Disabled get their own messages, and any other state that is not Closed gets a general
        /// message.
        /// </summary>
        private bool AllConditionsForReturnVehicleAreCorrect()
        {
            // vehicle can be returned if no lock has been opened yet
            if (!_LockButtonViewModel.HasAlreadyOpenedLock)
            {
                return true;
            }

            if (_LockButtonViewModel.LockState == LockButtonState.Disconnected)
            {
                _AlertService.ShowInfo(new InfoMessage(
                    _LocalizationService.GlobalAttention,
                    _LocalizationService.ReturnBikeButtonInfoLockButtonDisconnected,
                    InfoType.Danger));

                return false;
            }

            if (_LockButtonViewModel.LockState == LockButtonState.Disabled)
            {
                _AlertService.ShowInfo(new InfoMessage(
                    _LocalizationService.GlobalAttention,
                    _LocalizationService.ReturnBikeButtonInfoLockButtonStateDisabled,
                    InfoType.Danger));

                return false;
            }

            if (_LockButtonViewModel.LockState != LockButtonState.Closed)
            {
                _AlertService.ShowInfo(new InfoMessage(
                    _LocalizationService.GlobalAttention,
                    _LocalizationService.ReturnBikeButtonInfoLockButtonStateNotClosed,
                    InfoType.Danger));

                return false;
            }

            return true;
        }

        private void IsDepartureStationSecureHub(ServiceResponse<VehicleModel> Response)
        {
            // A start station without a lock id skips the departure steps and goes straight to the
            // arrival step on the Rent template.
            if(Response.Model.ObrevanLockIdStartStation.Length == 0)
            {
                HubStep = HubSteps.ArrivalOpen;
                CurrentHubTemplate = HubTemplates.Rent;
            }
        }

        private void SetSecureHubProperties(ServiceResponse<VehicleModel> Response)
        {
            IsSecureHub = true;
            ShowHelpCircle = true;
            RentalId = Response.Model.Id;

            // Only ever set true here; ResetSecureHubStep clears it.
            if (Response.Model.IsDepartureAndArrivalNotTheSameStation)
            {
                ShowLinkOpenStartStation = true;
            }

            // The arrival steps use the return station only when it has a lock id; otherwise the
            // start station's data and lock id are used.
            if ((HubStep == HubSteps.ArrivalOpen || HubStep == HubSteps.ArrivalClose) && Response.Model.ObrevanLockIdReturnStation.Length != 0)
            {
                // HeadlineSmall becomes the zip and the city joined by one space, replacing the
                // booking number set by SetRentProperties.
                HeadlineSmall = Response.Model.ReturnStationZip + " " + Response.Model.ReturnStationCity;
                StationName = Response.Model.ReturnStationName;
                Image = Response.Model.ReturnStationImageUrl;

                _ObrevanLockId = Response.Model.ObrevanLockIdReturnStation;
            }
            else
            {
                HeadlineSmall = Response.Model.StartStationZip + " " + Response.Model.StartStationCity;
                StationName = Response.Model.StartStationName;
                Image = Response.Model.StartStationImageUrl;

                _ObrevanLockId = Response.Model.ObrevanLockIdStartStation;
            }
        }

        private async void ObrevanPollAsync(ServiceResponse<VehicleModel> Response)
        {
            try
            {
                // Login and polling share one token, so together they are bounded by the limit
                // behind CreateCancellationToken(10). Any exception, cancellation included, is
                // only tracked.
                CancellationToken Cancellation = _HelperService.CreateCancellationToken(10);

                await _Obrevan.LoginAsync(Response.Model.ObrevanAccessToken, Cancellation);
                await _Obrevan.PollAsync(Cancellation);
            }
            catch (Exception E)
            {
                _AppCenterService.TrackError(E);
            }
        }

        private void SaveSecureHubStep()
        {
            // Enum names are stored as strings and parsed back with Enum.Parse in
            // LoadSecureHubStep.
            _SettingsService.HubStep = HubStep.ToString();
            _SettingsService.CurrentHubTemplate = CurrentHubTemplate.ToString();
        }

        private void LoadSecureHubStep()
        {
            // An empty stored value leaves the current step and template in place; the closed flag
            // is always restored.
            if (!string.IsNullOrEmpty(_SettingsService.HubStep))
            {
                HubStep = (HubSteps)Enum.Parse(typeof(HubSteps), _SettingsService.HubStep);
            }

            if (!string.IsNullOrEmpty(_SettingsService.CurrentHubTemplate))
            {
                CurrentHubTemplate = (HubTemplates)Enum.Parse(typeof(HubTemplates), _SettingsService.CurrentHubTemplate);
            }

            SecureHubIsClosed = _SettingsService.SecureHubIsClosed;
        }

        /// <summary>
        /// Clears both the persisted and the in-memory SecureHub state. The defaults, DepartureOpen
        /// on ActivateLock, are the state a new SecureHub rent starts in.
        /// </summary>
        private void ResetSecureHubStep()
        {
            _SettingsService.HubStep = string.Empty;
            _SettingsService.CurrentHubTemplate = string.Empty;
            _SettingsService.SecureHubIsClosed = false;

            IsSecureHub = false;
            HistoryBackSecureHub = false;
            SecureHubIsClosed = false;
            OpenStartStation = false;
            ShowLinkOpenStartStation = false;

            HubStep = HubSteps.DepartureOpen;
            CurrentHubTemplate = HubTemplates.ActivateLock;
        }

        private async Task FinishRentSecureHub()
        {
            // An error or validation message ends the method before BLE is disconnected or any
            // state is cleared.
            var Result = await _RentalService.FinishRentAsync(RentalId);

            if (Result.ErrorMessage != null)
            {
                _AlertService.ShowInfo(Result.ErrorMessage);
                return;
            }

            if (Result.ValidateMessage != null)
            {
                _AlertService.ShowInfo(Result.ValidateMessage);
                return;
            }

            await _BleContext.DisconnectAsyncWrapper();

            // On success the stored rental is cleared and the SecureHub state is reset before the
            // success info is shown.
            _SettingsService.RentalStorage = string.Empty;

            ResetSecureHubStep();

            _AlertService.ShowInfo(new InfoMessage(
                _LocalizationService.GlobalSuccess,
                _LocalizationService.FinishRentInfoRentFinished,
                InfoType.Success));
        }

        #endregion

        /// <summary>
        /// Removes both listener registrations using the same keys as SubscribeListener; it runs
        /// only when the instance is finalized.
        /// </summary>
        ~VehicleViewModel()
        {
            _HelperService.UnsubscribeRefreshListener(GetType().Name);
            _HelperService.UnsubscribeLoadTemplateListener(HubTemplates.ActivateLock.ToString());
        }
    }
}
