/*
 * Runs the current-rental screen. It fills display text from a MyRentModel, counts down to the
 * rental end, and turns Bluetooth and lock state changes into ViewLockState, button text and
 * loading popups. OnAppearing subscribes to the BLE and countdown events, builds the lock context,
 * applies the current lock and BLE states, fills the tab collection and, for Obrevan rentals,
 * starts the Obrevan login and poll. OnDisappearing removes those subscriptions. Loading popups
 * are pushed when a search or lock transition starts and popped in other methods once a settled
 * state arrives. The IsSearching flag stops refresh and early popup removal from cutting into a
 * running search.
 */
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.State;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Lock;
using torretra.Lock.State;
using torretra.Pages.Custom.CountDownTimer;
using torretra.Pages.Rental.FinishRent;
using torretra.Pages.Rental.NewRentPage;
using torretra.Services.Alerts;
using torretra.Services.EssentialsService;
using torretra.Services.HelperService;
using torretra.Services.Hints;
using torretra.Services.Localization;
using torretra.Services.Permission;
using torretra.Services.PopUps;
using torretra.Services.Rental;
using torretra.Services.Settings;
using torretra.Utility.Exceptions;
using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Pages.Rental.MyRent
{
    /// <summary>
    /// The page is expected to call OnAppearing and OnDisappearing in pairs. Each OnAppearing adds
    /// event handlers again, so two calls without a matching OnDisappearing would attach every
    /// handler twice.
    /// </summary>
    public class MyRentViewModel : BaseViewModel
    {
        //Services
        private readonly IRentalService _RentalService;
        private readonly IPopUpService _PopUpService;
        private readonly ILocalizationService _LocalizationService;
        private readonly MyRentModel _MyRentModel;
        private readonly IPermissionService _PermissionService;
        private readonly IHintService _HintService;
        private readonly ISettingsService _SettingsService;
        private readonly INavigationService _NavigationService;
        private readonly Obrevan.IObrevan _Obrevan;
        private readonly IAlertService _AlertService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IHelperService _HelperService;
        
        //Locking
        private readonly IBleContext _BleContext;
        private readonly ILockFactory _LockFactory;
        private readonly ICountDown _CountDown;
        /// <summary>
        /// This is null until InitLockContext succeeds, and OnDisappearing sets it back to null.
        /// Code here guards it with null checks or the ?. operator, or passes it along as it is.
        /// </summary>
        private ILockContext _LockContext;
        /// <summary>
        /// The name is cached so the lock-not-found hint can name the lock. It stays null when the
        /// lock factory threw.
        /// </summary>
        private string _LockName;
        /// <summary>
        /// This is a plain field, not a notifying property. It is true only while ConnectButton
        /// runs its search. PullToRefresh and InitMyRentCollection read it so they do not disturb
        /// that search's popup.
        /// </summary>
        public bool IsSearching;

        public ILockContext LockContext
        {
            get => _LockContext;
            set => SetProperty(ref _LockContext, value);
        }

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand ConnectButtonCommand { get; set; }
        public ICommand EndRentButton { get; set; }
        public ICommand TabbedTabCommand { get; set; }
        public ICommand StationObrevanCommand { get; set; }
        public ICommand LeftArrowCommand { get; set; }
        public ICommand RightArrowCommand { get; set; }

        private string _BookingNumber;
        public string BookingNumber
        {
            get => _BookingNumber;
            set => SetProperty(ref _BookingNumber, value);
        }

        private string _VehicleName;
        public string VehicleName
        {
            get => _VehicleName;
            set => SetProperty(ref _VehicleName, value);
        }

        private string _ImageUrl;
        public string ImageUrl
        {
            get => _ImageUrl;
            set => SetProperty(ref _ImageUrl, value);
        }

        private string _ArrivalStation;
        public string ArrivalStation
        {
            get => _ArrivalStation;
            set => SetProperty(ref _ArrivalStation, value);
        }

        private string _ArrivalDateTime;
        public string ArrivalDateTime
        {
            get => _ArrivalDateTime;
            set => SetProperty(ref _ArrivalDateTime, value);
        }

        private string _RentEndTimer;
        public string RentEndTimer
        {
            get => _RentEndTimer;
            set => SetProperty(ref _RentEndTimer, value);
        }

        public string ConnectLockButtonText
        {
            get => _ConnectLockButtonText;
            set => SetProperty(ref _ConnectLockButtonText, value);
        }
        /// <summary>
        /// The text starts as a single space and holds it until a BLE state handler assigns the
        /// localized text.
        /// </summary>
        private string _ConnectLockButtonText = " ";

        private bool _IsRentEscalated;
        public bool IsRentEscalated
        {
            get => _IsRentEscalated;
            set => SetProperty(ref _IsRentEscalated, value);
        }

        private LockState _ViewLockState = LockState.Unknown;
        public LockState ViewLockState
        {
            get => _ViewLockState;
            set => SetProperty(ref _ViewLockState, value);
        }

        public ObservableCollection<BarItemViewModel> MyRentCollectionItems { get; set; }

        private int _ActiveTab;
        public int ActiveTab
        {
            get => _ActiveTab;
            set
            {
                // Return button visibility is recomputed only when SetProperty reports that the
                // tab really changed.
                if(SetProperty(ref _ActiveTab, value))
                {
                    SetIsRentReturnButtonVisible();
                }
            }
        }
        private bool _ShowObrevanView;
        public bool ShowObrevanView
        {
            get => _ShowObrevanView;
            set
            {
                // Unlike ActiveTab, visibility is recomputed on every set, even when the value is
                // unchanged.
                SetProperty(ref _ShowObrevanView, value);
                SetIsRentReturnButtonVisible();
            }
        }

        private bool _IsRentReturnButtonVisible;
        public bool IsRentReturnButtonVisible
        {
            get => _IsRentReturnButtonVisible;
            set => SetProperty(ref _IsRentReturnButtonVisible, value);
        }

        /// <summary>
        /// The culture is read once in the constructor and used only to format ArrivalDateTime.
        /// </summary>
        private readonly System.Globalization.CultureInfo _Culture;

        public MyRentViewModel(ILocalizationService LocalizationService, IBleContext BleContext,
                               INavigationService NavigationService, ILockFactory LockFactory,
                               IRentalService RentalService, IPopUpService PopUpService,
                               ICountDown CountDown, Framework.Localization.ILocalize Localize,
                               MyRentModel MyRentModel, IPermissionService PermissionService, IHintService HintService,
                               ISettingsService SettingsService, Obrevan.IObrevan Obrevan, IAlertService AlertService,
                               IEssentialsService EssentialsService, IHelperService HelperService)
        {
            _LocalizationService = LocalizationService;
            _MyRentModel = MyRentModel;
            _PermissionService = PermissionService;
            _HintService = HintService;
            _SettingsService = SettingsService;

            _CountDown = CountDown;
            _BleContext = BleContext;
            _NavigationService = NavigationService;
            _LockFactory = LockFactory;
            _RentalService = RentalService;
            _PopUpService = PopUpService;
            _Culture = Localize.GetCurrentCultureInfo();
            _Obrevan = Obrevan;
            _AlertService = AlertService;
            _EssentialsService = EssentialsService;
            _HelperService = HelperService;

            MyRentCollectionItems = new ObservableCollection<BarItemViewModel>();

            // The commands are created here so they exist before any binding or
            // InitMyRentCollection executes them.
            InitCommands();
        }

        /// <summary>
        /// Builds the lock from the model's device identifier, type, manufacturer, keys and
        /// one-time passwords. Any exception marks the view as Unconfigured. If MakeLock itself
        /// threw, LockContext stays unassigned by this call.
        /// </summary>
        private void InitLockContext()
        {
            try
            {
                LockContext = _LockFactory.MakeLock(_MyRentModel.DeviceIdentifier, _MyRentModel.Type, _MyRentModel.Manufacturer,
                                                     _MyRentModel.DeviceSecurityKey, _MyRentModel.Ekey, _MyRentModel.OneTimePws);
                // The handler is attached before the name lookup. OnDisappearing removes it again.
                LockContext.StateChanged += OnLockContextStateChanged;
                _LockName = _LockContext.GetLockName();
            }
            catch (Exception)
            {
                ViewLockState = LockState.Unconfigured;
            }
        }

        private void InitCommands()
        {
            PullToRefreshCommand = new Command(async () => await PullToRefresh());
            ConnectButtonCommand = new Command(async () => await ConnectButton());
            EndRentButton = new Command(async () => await EndRent());
            TabbedTabCommand = new Command((Arg) => TabTabbed(Arg));
            StationObrevanCommand = new Command(async (ActiveTabPosition) => await StationObrevan(ActiveTabPosition));
            LeftArrowCommand = new Command(() => LeftArrow());
            RightArrowCommand = new Command(() => RightArrow());
        }

        /// <summary>
        /// Reloads the rental by navigating to the initial rent page. It is skipped while a lock
        /// search runs or while an Obrevan station tab shows its info. Every path ends with
        /// IsRefreshing set to false, so the refresh indicator stops.
        /// </summary>
        private async Task PullToRefresh()
        {
            if (IsSearching)
            {
                IsRefreshing = false;
                return;
            }

            if (_MyRentModel.IsObrevan)
            {
                // Items 0 and 2 are the departure and arrival station tabs. The Count > 2 check
                // makes sure both exist before indexing. StationObrevan keeps ShowInfo true for 8
                // seconds, so refresh is blocked during that window.
                if (MyRentCollectionItems.Count > 2 &&
                    (MyRentCollectionItems[0].ShowInfo ||
                    MyRentCollectionItems[2].ShowInfo))
                {
                    IsRefreshing = false;
                    return;
                }
            }
            try
            {
                await _RentalService.NavigateToInitialRentPage(true);
            }
            catch (ShowDialogException ex)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, ex.Message, InfoType.Danger));
            }
            catch (NoInternetException)
            {
                // A missing connection only clears the Connected flag and shows no alert.
                Connected = false;
            }
            catch (Exception ex)
            {
                // An exception whose message contains "canceled" ends the refresh quietly. All
                // other unknown failures get the general failure alert.
                if (ex.Message.Contains("canceled"))
                {
                    IsRefreshing = false;
                    return;
                }
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }

            IsRefreshing = false;
        }

        /// <summary>
        /// Connects to the configured lock over BLE. It is ignored while a pull-to-refresh is
        /// running. On Android, a denied location permission ends the method before any popup or
        /// scan.
        /// </summary>
        async Task ConnectButton()
        {
            if (IsRefreshing)
            {
                return;
            }
            if (_EssentialsService.IsAndroidPlatform())
            {
                if (!await _PermissionService.RequestLocationPermission())
                {
                    return;
                }
            }
            
            // The not-found result is held in this flag so the alert and hint appear only after
            // the finally block has popped the loading screen.
            var lockNotFound = false;
            try
            {
                IsSearching = true;
                // SwitchBleTransitionState later replaces this popup's text with scan and connect
                // messages as the BLE context moves through those steps.
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.MyRentPopupSearchLock);
                await _BleContext.ConnectAsync();
            }
            catch (ShowDialogException ex)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, ex.Message, InfoType.Danger));
            }
            catch (Exception)
            {
                // Any failure other than ShowDialogException counts as "lock not found". A
                // ShowDialogException instead shows its own message and no hint.
                lockNotFound = true;
            }
            finally
            {
                // This runs on success and failure alike, so the search flag is cleared and the
                // popup pushed above is removed either way.
                IsSearching = false;
                await _PopUpService.PopAsync();

                if (lockNotFound)
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.MyRentToastLockNotFound, InfoType.Danger));
                    await _HintService.ShowLockNotFoundHint(_LockName);
                }
            }
        }
        /// <summary>
        /// Opens the finish-rent page after a 500 ms wait. Because the state check comes after the
        /// wait, a lock transition that starts within that time still blocks navigation.
        /// </summary>
        private async Task EndRent()
        {
            await _HelperService.WaitFor(500);
            
            // With no lock context this expression is null, which is not a TransitionLockState, so
            // navigation goes ahead.
            if (LockContext?.GetCurrentState() is TransitionLockState)
            {
                return;
            }
            await _NavigationService.NavigateToAsync<FinishRentPage>();
        }

        /// <summary>
        /// Convert.ToInt32 accepts both the boxed int from InitMyRentCollection and a numeric
        /// string command parameter.
        /// </summary>
        private void TabTabbed(object Arg)
        {
            SetActiveTab(Convert.ToInt32(Arg));
        }

        /// <summary>
        /// Triggers the station lock for the given tab. Unlike ConnectButton, it asks for location
        /// permission on every platform. Tab 0 uses DepartureLockKey and any other position uses
        /// ArrivalLockKey; for example, position 2 sends the arrival key.
        /// </summary>
        async Task StationObrevan(object ActiveTabPosition)
        {
            if (!await _PermissionService.RequestLocationPermission())
            {
                return;
            }

            var activeTab = Convert.ToInt32(ActiveTabPosition);
            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.MyRentPopupSearchObrevan);
            try
            {
                // The trigger call gets its own 10-second cancellation token. A timeout surfaces
                // as an exception and goes to the catch block below.
                await _Obrevan.TriggerLockAsync(activeTab == 0 ? _MyRentModel.DepartureLockKey : _MyRentModel.ArrivalLockKey, new CancellationTokenSource(TimeSpan.FromSeconds(10)).Token);
                await _PopUpService.PopAsync();
                // The info flag stays true for 8000 ms and then clears. PullToRefresh checks this
                // flag on items 0 and 2.
                MyRentCollectionItems[activeTab].ShowInfo = true;
                await _HelperService.WaitFor(8000);
                MyRentCollectionItems[activeTab].ShowInfo = false;
            }
            catch (Exception e)
            {
                // The catch block also pops the popup so the loading screen does not stay open.
                // The message is chosen by whether the exception text contains "Login failed".
                await _PopUpService.PopAsync();
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention,
                                                       e.Message.Contains("Login failed")
                                                            ? _LocalizationService.MyRentToastObrevanLoginFailed
                                                            : _LocalizationService.MyRentToastObrevanLockNotFound,
                                                       InfoType.Danger));
            }
        }

        /// <summary>
        /// Does nothing at the first tab, so the position never goes below 0.
        /// </summary>
        private void LeftArrow()
        {
            if (ActiveTab <= 0)
            {
                return;
            }
            SetActiveTab(ActiveTab - 1);
        }

        /// <summary>
        /// The upper bound is fixed at 2, the last tab of the three-item Obrevan layout. It does
        /// not follow the collection's actual count.
        /// </summary>
        private void RightArrow()
        {
            if (ActiveTab >= 2)
            {
                return;
            }
            SetActiveTab(ActiveTab + 1);
        }

        /// <summary>
        /// As an event handler this returns void, so the code that raises the event does not wait
        /// for the popup work in SwitchLockState.
        /// </summary>
        async void OnLockContextStateChanged(object Sender, LockStateChangedEventArgs2 LockState)
        {
            await SwitchLockState(LockState.NewLockState);
        }
        /// <summary>
        /// Opening and Closing transitions push a loading popup, and other transition types push
        /// nothing. Ready-to-lock, closed and open set ViewLockState and pop the popup.
        /// Disconnected only pops and leaves ViewLockState as it was.
        /// </summary>
        async Task SwitchLockState(ILockState LockState)
        {
            switch (LockState)
            {
                case TransitionLockState transitionLockState:
                    switch (transitionLockState.Type)
                    {
                        case LockTransitionType.Opening:
                            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.MyRentPopupOpenLock);
                            break;
                        case LockTransitionType.Closing:
                            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.MyRentPopupCloseLock);
                            break;
                    }
                    break;
                case ReadyToLockLockState _:
                    // The enum is qualified with MyRent because the parameter named LockState
                    // hides the type name inside this method.
                    ViewLockState = MyRent.LockState.ReadyToLock;
                    await _PopUpService.PopAsync();
                    GoToReadyToLockState();
                    break;
                case ClosedLockState _:
                    ViewLockState = MyRent.LockState.Closed;
                    await _PopUpService.PopAsync();
                    break;
                case OpenLockState _:
                    ViewLockState = MyRent.LockState.Open;
                    await _PopUpService.PopAsync();
                    break;
                case DisconnectedLockState _:
                    await _PopUpService.PopAsync();
                    break;
            }
        }

        /// <summary>
        /// Copies display values from the model and starts the countdown. BookingNumber takes the
        /// first five characters of Id's string form, so that string must be at least five
        /// characters long, or Substring throws.
        /// </summary>
        private void UpdateViewModel()
        {
            BookingNumber = _LocalizationService.MyRentLabelBookingNumber + " " + _MyRentModel.Id.ToString().Substring(0, 5);
            VehicleName = _MyRentModel.VehicleName.ToUpper();
            ImageUrl = _MyRentModel.ImageUrl;
            ArrivalStation = _MyRentModel.ArrivalStation;
            // The pattern gives day.month.four-digit-year, a hyphen, then 24-hour time, with a
            // trailing space.
            ArrivalDateTime = _MyRentModel.Until.ToString($"dd.MM.yyyy - HH:mm ", _Culture);
            // The countdown is retargeted and started again on each appearance. Its ticks go to
            // CountDownOnTick.
            _CountDown.SetTargetTime(_MyRentModel.Until);
            _CountDown.Start();
            // Setting this property also recomputes the return button visibility.
            ShowObrevanView = _MyRentModel.IsObrevan;
        }

        void BleContextOnStateChanged(object Sender, BleStateChangedEventArgs E)
        {
            SwitchBleStates(E.NewBleState);
        }

        /// <summary>
        /// Disabled sets BleDisabled and clears BleConnected. Undiscovered sets Disconnected and
        /// sets BleConnected. Disconnected sets Disconnected and leaves BleConnected unchanged.
        /// Transition states only change popup text, and any other state is ignored.
        /// </summary>
        void SwitchBleStates(IBleState BleState)
        {
            switch (BleState)
            {
                case DisabledBleState _:
                    ViewLockState = LockState.BleDisabled;
                    GoToDisabledState();
                    break;
                case UndiscoveredBleState _:
                    ViewLockState = LockState.Disconnected;
                    GoToUndiscoveredBleState();
                    break;
                case DisconnectedBleState _:
                    ViewLockState = LockState.Disconnected;
                    GoToDisconnectedState();
                    break;

                case Framework.Bluetooth.State.TransitionBleState transitionState:
                    SwitchBleTransitionState(transitionState.Type);
                    break;
            }
        }

        /// <summary>
        /// UpdateMessage changes the text of the popup already on screen, usually the one
        /// ConnectButton pushed. Transition types other than Scan and Connect leave the text
        /// unchanged.
        /// </summary>
        private void SwitchBleTransitionState(BleTransitionType BleTransitionType)
        {
            switch (BleTransitionType)
            {
                case BleTransitionType.Scan:
                    _PopUpService.UpdateMessage(_LocalizationService.MyRentPopupScan);
                    break;
                case BleTransitionType.Connect:
                    _PopUpService.UpdateMessage(_LocalizationService.MyRentPopupConnect);
                    break;
            }
        }

        private void GoToReadyToLockState()
        {
            // The lock name may be null when no lock context exists.
            _HintService.ShowLockCloseHint(_LockContext?.GetLockName());
        }
        private void GoToDisabledState()
        {
            ConnectLockButtonText = _LocalizationService.MyRentButtonConnectLockKnownLock;
            BleConnected = false;
        }
        private void GoToUndiscoveredBleState()
        {
            ConnectLockButtonText = _LocalizationService.MyRentButtonConnectLockDiscover;
            BleConnected = true;
        }
        private void GoToDisconnectedState()
        {
            ConnectLockButtonText = _LocalizationService.MyRentButtonConnectLockKnownLock;
        }

        /// <summary>
        /// Ticks with a remaining time of zero or more are ignored. Once the tick is negative, for
        /// example minus five minutes after Until, the rental is shown as escalated and the timer
        /// text becomes the escalation label plus the formatted output.
        /// </summary>
        private void CountDownOnTick(object Sender, CountDownEventArgs E)
        {
            if (E.CountdownTick >= TimeSpan.FromSeconds(0))
            {
                return;
            }
            ShowEscalationState();
            RentEndTimer = _LocalizationService.MyRentLabelEscalationText + " " + E.FormattedOutput;
        }

        /// <summary>
        /// Handlers are attached before UpdateViewModel starts the countdown, so no tick is missed.
        /// The lock state is applied first. The BLE state is applied only when the lock is not
        /// Open, so an open lock is not overwritten with Disconnected or BleDisabled. The
        /// collection is built last so its items receive the current ViewLockState and LockContext.
        /// </summary>
        public async Task OnAppearing() 
        {
            _EssentialsService.RefreshMenuPage();
            _BleContext.StateChanged += BleContextOnStateChanged;
            _CountDown.Tick += CountDownOnTick;
            // This compares against local time. A rental already past Until is shown as escalated
            // at once, without waiting for a negative tick.
            if (_MyRentModel.Until < DateTime.Now)
            {
                ShowEscalationState();
            }

            UpdateViewModel();

            InitLockContext();

            if (LockContext != null)
            {
                // The BLE context has to know its target lock before ConnectButton calls
                // ConnectAsync.
                await _BleContext.SetTargetDevice(LockContext);
                var lockState = LockContext.GetCurrentState();
                await SwitchLockState(lockState);
            }
            if (ViewLockState != LockState.Open)
            {
                SwitchBleStates(_BleContext.GetCurrentState());
            }

            // InitMyRentCollection is async void and is not awaited, so OnAppearing continues, and
            // may return, before the tabs are built.
            InitMyRentCollection();

            if (_MyRentModel.IsObrevan)
            {
                // Also fire-and-forget, so its failures are absorbed inside ObrevanPollAsync.
                ObrevanPollAsync();
            }
        }

        /// <summary>
        /// Reverses the OnAppearing subscriptions and drops the lock context, so a later
        /// OnAppearing builds a fresh one. The countdown only loses its Tick handler here and is
        /// not stopped.
        /// </summary>
        public void OnDisappearing()
        {
            _BleContext.StateChanged -= BleContextOnStateChanged;
            _CountDown.Tick -= CountDownOnTick;
            if (LockContext != null)
            {
                LockContext.StateChanged -= OnLockContextStateChanged;
                LockContext = null;
            }
        }

        private void ShowEscalationState()
        {
            IsRentEscalated = true;
        }

        /// <summary>
        /// Builds the tabs behind a loading popup. A stored tab index out of range is reset; for
        /// example, tab 2 saved from an Obrevan rental with a one-item collection gives 2 &gt;= 1,
        /// so it resets to 0. After 500 ms it selects the tab through the command, which saves the
        /// choice again.
        /// </summary>
        private async void InitMyRentCollection()
        {
            MyRentCollectionItems.Clear();
            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.MyRentPopUpObrevan);

            CreateBarItemViewModels(_MyRentModel);
            if (_SettingsService.MyRentLastActiveTab >= MyRentCollectionItems.Count)
            {
                _SettingsService.MyRentLastActiveTab = 0;
            }
            await _HelperService.WaitFor(500);
            TabbedTabCommand.Execute(_SettingsService.MyRentLastActiveTab);

            // While a search is running, ConnectButton's finally block pops the popup, so this one
            // is skipped.
            if (!IsSearching)
            {
                await _PopUpService.PopAsync();
            }
        }

        /// <summary>
        /// Logs in and then polls, each call with a 10-second token. Every failure is ignored, and
        /// the poll is attempted even when login failed.
        /// </summary>
        private async void ObrevanPollAsync()
        {
            try
            {
                await _Obrevan.LoginAsync(_MyRentModel.ObrevanAccessToken, new CancellationTokenSource(TimeSpan.FromSeconds(10)).Token);
            }
            catch (Exception )
            {
                //ignored
            }

            try
            {
                await _Obrevan.PollAsync(new CancellationTokenSource(TimeSpan.FromSeconds(10)).Token);
            }
            catch (Exception )
            {
                //ignored
            }
        }
        /// <summary>
        /// Saves the position so the next InitMyRentCollection restores this tab.
        /// </summary>
        public void SetActiveTab(int Position)
        {
            ActiveTab = Position;
            _SettingsService.MyRentLastActiveTab = Position;
        }
        /// <summary>
        /// A non-Obrevan rental gets one vehicle item at position 0. An Obrevan rental gets
        /// departure station (0), vehicle (1) and arrival station (2). The last argument is true
        /// when the station's lock key is non-empty, and reading Length requires the key to be
        /// non-null.
        /// </summary>
        private void CreateBarItemViewModels(MyRentModel RentModel)
        {
            MyRentCollectionItems.Clear();
            if (!RentModel.IsObrevan)
            {
                MyRentCollectionItems.Add(new BarItemViewModel(false,
                                                               BookingNumber,
                                                               VehicleName,
                                                               ImageUrl,
                                                               ViewLockState,
                                                               LockContext,
                                                               ConnectButtonCommand,
                                                               0,
                                                               false));
                return;
            }
            MyRentCollectionItems.Add(new BarItemViewModel(RentModel.IsObrevan,
                                                           RentModel.DepartureZip+" "+RentModel.DepartureCity,
                                                           RentModel.DepartureTitle,
                                                           RentModel.DepartureImageUrl,
                                                           ViewLockState,
                                                           null,
                                                           StationObrevanCommand,
                                                           0,
                                                           RentModel.DepartureLockKey.Length != 0));
            MyRentCollectionItems.Add(new BarItemViewModel(false,
                                                           BookingNumber,
                                                           VehicleName,
                                                           ImageUrl,
                                                           ViewLockState,
                                                           LockContext,
                                                           ConnectButtonCommand,
                                                           1,
                                                           false));
            MyRentCollectionItems.Add(new BarItemViewModel(RentModel.IsObrevan,
                                                           RentModel.ArrivalZip + " "+ RentModel.ArrivalCity,
                                                           RentModel.ArrivalTitle,
                                                           RentModel.ArrivalImageUrl,
                                                           ViewLockState,
                                                           null,
                                                           StationObrevanCommand,
                                                           2,
                                                           RentModel.ArrivalLockKey.Length != 0));
        }

        /// <summary>
        /// Plain rentals show the return button on any tab. Obrevan rentals show it only on the
        /// vehicle tab; for example, ActiveTab 2 hides it and ActiveTab 1 shows it.
        /// </summary>
        public void SetIsRentReturnButtonVisible()
        {
            if (!ShowObrevanView)
            {
                IsRentReturnButtonVisible = true;
                return;
            }
            IsRentReturnButtonVisible = ActiveTab == 1;
        }
    }
}
