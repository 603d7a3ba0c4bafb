/*
 * Drives a single lock button by combining the Bluetooth connection state with the state of a lock
 * built from a LockConfiguration. InitLockButton must run first: it records the rent and bike,
 * subscribes to Bluetooth state changes, builds the lock context and computes the first LockState,
 * and ClearLockButton removes those subscriptions. Every state event from either side calls
 * UpdateState, which maps the pair of states to a LockButtonState for the view. The connect
 * command asks for permissions and connects to the lock, and the trigger command opens a closed
 * lock or closes an open one.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.State;
using torretra.Framework.Lock;
using torretra.Framework.Lock.State;
using torretra.Presentation.ViewModels;
using torretra.Services.Alerts;
using torretra.Services.AppCenter;
using torretra.Services.Essentials;
using torretra.Services.Hints;
using torretra.Services.Localization;
using torretra.Services.Permission;
using torretra.Services.Settings;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace torretra.Presentation.Views.ViewModels
{
    public class LockButtonViewModel : BaseViewModel
    {
        private readonly IBleContext _BleContext;
        private readonly IAlertService _AlertService;
        private readonly ILocalizationService _LocalizationService;
        private readonly ILockFactory _LockFactory;
        private readonly IHintService _HintService;
        private readonly ISettingsService _SettingsService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IPermissionService _PermissionService;
        private readonly IAppCenterService _AppCenterService;

        private ILockContext _LockContext;
        private LockConfiguration _LockConfig;

        private LockButtonState _LockState;
        /// <summary>
        /// This is a public field, not a notifying property, so changes raise no PropertyChanged.
        /// It is true when the stored rent and bike ids match the current ones, or after this
        /// button opened the lock.
        /// </summary>
        public bool HasAlreadyOpenedLock;
        private Guid _BikeId;

        public ICommand ConnectButtonCommand { get; set; }
        public ICommand TriggerLockCommand { get; set; }


        public LockButtonState LockState
        {
            get => _LockState;
            set => SetProperty(ref _LockState, value);
        }

        public LockButtonViewModel(IBleContext BleContext,
            IAlertService AlertService,
            ILocalizationService LocalizationService,
            ILockFactory LockFactory,
            IHintService HintService,
            ISettingsService SettingsService,
            IEssentialsService EssentialsService,
            IPermissionService PermissionService,
            IAppCenterService AppCenterService)
        {
            _BleContext = BleContext;
            _AlertService = AlertService;
            _LocalizationService = LocalizationService;
            _LockFactory = LockFactory;
            _HintService = HintService;
            _SettingsService = SettingsService;
            _EssentialsService = EssentialsService;
            _PermissionService = PermissionService;
            _AppCenterService = AppCenterService;

            InitCommands();
        }

        private void InitCommands()
        {
            // The predicate keeps both commands from executing while IsBusy is true; Connect, the
            // trigger and InitLockButton set IsBusy around their work.
            ConnectButtonCommand = CommandFactory.Create(async () => { await Connect(); }, _ => !IsBusy);

            TriggerLockCommand = CommandFactory.Create(async () =>
                {
                    IsBusy = true;
                    try
                    {
                        // Only Closed and Open do anything; in any other LockState the command
                        // only toggles IsBusy.
                        if (LockState == LockButtonState.Closed)
                        {
                            await _LockContext.OpenAsync();
                            // The rent and bike ids are persisted only after OpenAsync succeeds,
                            // so CheckForLockAlreadyOpened on a later init reports the lock as
                            // already opened.
                            SetLockToAlreadyOpened();
                        }
                        else if (LockState == LockButtonState.Open)
                        {
                            await _HintService.ShowHint(HintType.LockWithoutApp, _LockContext.GetLockName());
                            await _LockContext.CloseAsync();
                        }
                    }
                    catch (Exception Ex)
                    {
                        // The failing LockState is attached to the tracked error. The user then
                        // gets a generic danger alert and the Bluetooth connection is dropped.
                        _AppCenterService.TrackError(Ex,
                            new Dictionary<string, string>
                                {{"LockState", LockState.ToString()}});
                        _AlertService.ShowInfo(new InfoMessage(
                            _LocalizationService.GlobalAttention,
                            _LocalizationService.GlobalGeneralError,
                            InfoType.Danger));

                        await _BleContext.DisconnectAsyncWrapper();
                    }

                    IsBusy = false;
                }, _ => !IsBusy
            );
        }

        /// <summary>
        /// Order matters: _BikeId must be set before CheckForLockAlreadyOpened compares it, and the
        /// Bluetooth handler and lock context must exist before UpdateState reads both. Each call
        /// adds another Bluetooth handler, so pair it with ClearLockButton before initialising
        /// again.
        /// </summary>
        public void InitLockButton(LockConfiguration LockConfiguration, Guid BikeId)
        {
            IsBusy = true;

            _LockConfig = LockConfiguration;
            _BikeId = BikeId;
            CheckForLockAlreadyOpened(LockConfiguration);

            _BleContext.StateChanged += BleContextOnStateChanged;
            MakeLockContext();
            UpdateState();

            IsBusy = false;
        }

        private void SetLockToAlreadyOpened()
        {
            _SettingsService.AlreadyOpenedLockRentId = _LockConfig.RentId.ToString();
            _SettingsService.AlreadyOpenedLockBikeId = _BikeId.ToString();
            HasAlreadyOpenedLock = true;
        }

        /// <summary>
        /// Compares the string forms of the ids and needs both to match. The same bike under a new
        /// rent, or another bike under the same rent, gives false.
        /// </summary>
        private void CheckForLockAlreadyOpened(LockConfiguration LockConfiguration)
        {
            HasAlreadyOpenedLock = LockConfiguration.RentId.ToString() == _SettingsService.AlreadyOpenedLockRentId &&
                                   _BikeId.ToString() == _SettingsService.AlreadyOpenedLockBikeId;
        }

        /// <summary>
        /// LockState is set to Disabled first so that a GhostLock left from an earlier init does
        /// not make UpdateState return early.
        /// </summary>
        private void MakeLockContext()
        {
            LockState = LockButtonState.Disabled;
            _LockContext = _LockFactory.MakeLock(_LockConfig);
            if (_LockContext == null)
            {
                // With no lock context the switch takes its (null, _) arm, so the button shows
                // UnConfigured alongside the error alert.
                UpdateState();
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention,
                    _LocalizationService.GlobalGeneralError,
                    InfoType.Danger));
                return;
            }

            // This is an exact type check, so a subclass of GhostLock is treated as a real lock. A
            // ghost lock is dropped and the button is pinned to GhostLock, which UpdateState then
            // leaves unchanged.
            if (_LockContext.GetType() == typeof(GhostLock))
            {
                _LockContext = null;
                LockState = LockButtonState.GhostLock;
            }
            else
            {
                _LockContext.StateChanged += OnLockContextStateChanged;
            }
        }

        private async Task Connect()
        {
            IsBusy = true;
            
            // Permission checks run only on Android, and each refusal clears IsBusy and returns
            // before any Bluetooth call. The Bluetooth permission is requested only when the
            // reported major version is 12 or higher. Location permission and enabled location
            // services are required on every Android version.
            if (_EssentialsService.IsAndroidPlatform())
            {
                if (_EssentialsService.GetDeviceInfoVersion().Major >= 12 &&
                    !await _PermissionService.RequestBluetoothPermission())
                {
                    IsBusy = false;
                    return;
                }

                if (!await _PermissionService.RequestLocationPermission())
                {
                    IsBusy = false;
                    return;
                }

                if (!await _PermissionService.IsAndroidLocationEnabled())
                {
                    IsBusy = false;
                    _AlertService.ShowInfo(new InfoMessage(
                        _LocalizationService.GlobalAttention,
                        _LocalizationService.GlobalLocationServiceNotEnabled,
                        InfoType.Danger));
                    return;
                }
            }

            // The lock context becomes the Bluetooth target before connecting. UpdateState
            // compares this target with _LockContext to decide whether a scan or connect belongs
            // to this button.
            await _BleContext.SetTargetDevice(_LockContext);
            try
            {
                await _BleContext.ConnectAsync();
            }
            catch (Exception)
            {
                // A failed connect is not rethrown. The hint receives the type name of the
                // underlying lock, then a lock-not-found alert is shown, and finally always clears
                // IsBusy.
                await _HintService.ShowHint(HintType.LockNotFound, _LockContext.GetLock().GetType().Name);

                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention,
                    _LocalizationService.GlobalLockNotFound, InfoType.Danger));
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Removes the handlers added by InitLockButton; the lock handler exists only when a real
        /// lock context was built.
        /// </summary>
        public void ClearLockButton()
        {
            IsBusy = true;
            _BleContext.StateChanged -= BleContextOnStateChanged;
            if (_LockContext != null)
            {
                _LockContext.StateChanged -= OnLockContextStateChanged;
            }

            IsBusy = false;
        }

        private void BleContextOnStateChanged(object Sender, BleStateChangedEventArgs E)
        {
            UpdateState();
        }

        private void OnLockContextStateChanged(object Sender, LockContextStateChangedEventArgs E)
        {
            UpdateState();
        }

        /// <summary>
        /// Both states are read before the GhostLock check; for a ghost lock the method returns
        /// without touching LockState.
        /// </summary>
        private void UpdateState()
        {
            var bleState = _BleContext.GetCurrentState();
            var lockState = _LockContext?.GetCurrentState();

            if (LockState == LockButtonState.GhostLock)
            {
                return;
            }

            try
            {
                // Arms are tried top to bottom, and a null lock state wins over every other arm.
                // Example: ClosedLockState with ConnectedBleState gives Closed, and the same lock
                // during a DataTransfer transition gives Opening. During a Scan or Connect with a
                // Disconnected lock, the button shows Connecting only if the Bluetooth target
                // equals this lock context, and Disabled otherwise.
                LockState = (LockState: lockState, BleState: bleState) switch
                {
                    (null, _) => LockButtonState.UnConfigured,

                    (LockState: ClosedLockState, BleState: ConnectedBleState) => LockButtonState.Closed,
                    (LockState: DisconnectedLockState, BleState: ConnectedBleState) => LockButtonState.Disconnected,
                    (LockState: OpenLockState, BleState: ConnectedBleState) => LockButtonState.Open,
                    (LockState: ReadyToLockLockState, BleState: ConnectedBleState) => LockButtonState.ReadyToLock,
                    (LockState: TransitionLockState {Type: LockTransitionType.Opening}, BleState: ConnectedBleState) =>
                        LockButtonState.Opening,
                    (LockState: TransitionLockState {Type: LockTransitionType.Closing}, BleState: ConnectedBleState) =>
                        LockButtonState.Closing,
                    (LockState: TransitionLockState {Type: LockTransitionType.FetchingState},
                        BleState: ConnectedBleState) => LockButtonState.Fetching,

                    (LockState: DisconnectedLockState, BleState: DisabledBleState) => LockButtonState.Disabled,
                    (LockState: DisconnectedLockState, BleState: DisconnectedBleState) =>
                        LockButtonState.Disconnected,
                    (LockState: DisconnectedLockState, BleState: InitializedBleState) =>
                        LockButtonState.Disconnected,

                    (LockState: DisconnectedLockState, BleState: TransitionBleState {Type: BleTransitionType.Scan}) =>
                        _BleContext.GetTargetDevice().Equals(_LockContext)
                            ? LockButtonState.Connecting
                            : LockButtonState.Disabled,
                    (LockState: DisconnectedLockState, BleState: TransitionBleState {Type: BleTransitionType.Connect}) =>
                        _BleContext.GetTargetDevice().Equals(_LockContext)
                            ? LockButtonState.Connecting
                            : LockButtonState.Disabled,

                    (LockState: ClosedLockState, BleState: TransitionBleState {Type: BleTransitionType.DataTransfer}) =>
                        LockButtonState.Opening,
                    (LockState: DisconnectedLockState, BleState: TransitionBleState
                        {
                            // A Disconnected lock during a data transfer shows Disabled, whereas a
                            // Closed or Open lock shows Opening or Closing.
                            Type: BleTransitionType.DataTransfer
                        }) => LockButtonState.Disabled,
                    (LockState: OpenLockState, BleState: TransitionBleState {Type: BleTransitionType.DataTransfer}) =>
                        LockButtonState.Closing,
                    (LockState: ReadyToLockLockState, BleState: TransitionBleState
                        {
                            Type: BleTransitionType.DataTransfer
                        }) => LockButtonState.ReadyToLock,
                    (LockState: TransitionLockState {Type: LockTransitionType.Opening},
                        BleState: TransitionBleState {Type: BleTransitionType.DataTransfer}) =>
                        LockButtonState.Opening,
                    (LockState: TransitionLockState {Type: LockTransitionType.Closing},
                        BleState: TransitionBleState {Type: BleTransitionType.DataTransfer}) =>
                        LockButtonState.Closing,
                    (LockState: TransitionLockState {Type: LockTransitionType.FetchingState},
                        BleState: TransitionBleState {Type: BleTransitionType.DataTransfer}) =>
                        LockButtonState.Fetching,
                    (LockState: ReadyToLockLockState, BleState: TransitionBleState) =>
                        LockButtonState.ReadyToLock,

                    (LockState: DisconnectedLockState, BleState: TransitionBleState
                        {
                            // This arm is checked before the general Disconnect arm below, so a
                            // lock that is already Disconnected shows Disabled rather than
                            // Disconnecting.
                            Type: BleTransitionType.Disconnect
                        }) => LockButtonState.Disabled,
                    (_, TransitionBleState {Type: BleTransitionType.Disconnect}) => LockButtonState.Disconnecting,
                    (LockState: DisconnectedLockState, BleState: UndiscoveredBleState) =>
                        LockButtonState.Disconnected,                    

                    _ => throw new ArgumentException(
                        $"ArgumentException => \nBleState: {bleState}\nLockState: {lockState}")
                };

                // When the button becomes Open while the stored hub step is DepartureOpen, an
                // ActivateLock message is sent through MessagingCenter with the current
                // Application as sender. The message goes out on every UpdateState that yields
                // Open in that step, not only on the first change.
                if (LockState == LockButtonState.Open && _SettingsService.HubStep == "DepartureOpen")
                {
                    MessagingCenter.Send(Xamarin.Forms.Application.Current, "ActivateLock");
                }
            }
            catch (Exception E)
            {
                // Unmatched state pairs reach here from the switch's default arm. The error is
                // tracked, and LockState keeps its previous value because the assignment never
                // completed.
                _AppCenterService.TrackError(E);
            }
        }
    }
}
