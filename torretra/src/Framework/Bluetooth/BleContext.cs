/*
 * Holds the current Bluetooth state object and passes every public action to it. States call
 * Transition to replace themselves. TransitionBleState marks a temporary in-operation state, and
 * the last stable state is remembered so that returning to it does not rerun its OnExit or
 * OnEnter. Adapter events ask for transitions through TryTransition. While an action is running,
 * those requests are queued and replayed after the outermost action ends, so an in-flight
 * operation keeps its state. InitializeAsync must run first, because the current state starts out
 * null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth.Adapter;
using torretra.Framework.Bluetooth.State;
using torretra.Services.Essentials;
using torretra.Services.HelperService;

namespace torretra.Framework.Bluetooth
{
    public class BleContext : IBleContext, IInternalBleContext
    {
        private readonly IBluetoothAdapter _BleAdapter;
        private readonly IEssentialsService _EssentialsService;
        private readonly IHelperService _HelperService;
        /// <summary>
        /// Null until InitializeAsync has made its first transition.
        /// </summary>
        private IBleState _CurrentState;
        /// <summary>
        /// True while an action is running; TryTransition queues requests while it is set.
        /// </summary>
        private bool _IsRunning;
        /// <summary>
        /// The most recent state that is not a TransitionBleState, compared by reference in
        /// Transition.
        /// </summary>
        private IBleState _LastNonTransitionState;
        private readonly Queue<IBleState> _Queue = new Queue<IBleState>();
        private ITargetDevice _TargetDevice;

        public BleContext(IBluetoothAdapter BleAdapter, IEssentialsService EssentialsService, IHelperService HelperService)
        {
            _BleAdapter = BleAdapter;
            _EssentialsService = EssentialsService;
            _HelperService = HelperService;
        }

        public event EventHandler<BleStateChangedEventArgs> StateChanged;

        public async Task SetTargetDevice(ITargetDevice TargetDevice)
        {
            // Matching is by reference, so passing the same device is a no-op. The state reacts
            // before the field changes, so during that call GetTargetDevice still returns the
            // previous device. If the state throws, the old device is kept.
            if (_TargetDevice == TargetDevice) return;
            await _CurrentState.SetTargetDevice(TargetDevice);
            _TargetDevice = TargetDevice;
        }

        public IBleState GetCurrentState() => _CurrentState;

        public ITargetDevice GetTargetDevice() => _TargetDevice;

        public async Task ConnectAsync()
        {
            await RunActionAsync(() => _CurrentState.ConnectAsync());
        }

        public async Task FindAsync()
        {
            await RunActionAsync(() => _CurrentState.FindAsync());
        }

        public async Task DisconnectAsync()
        {
            await RunActionAsync(() => _CurrentState.DisconnectAsync());
        }

        /// <summary>
        /// Any exception from the disconnect is discarded, so callers get no sign of whether it
        /// happened.
        /// </summary>
        public async Task DisconnectAsyncWrapper()
        {
            try
            {
                await DisconnectAsync();
            }
            catch (Exception)
            {
                // Ignored.
            }
        }

        public async Task<byte[]> ReadAsync(Guid ServiceId, Guid CharacteristicId)
        {
            return await RunActionAsync(() => _CurrentState.ReadAsync(ServiceId, CharacteristicId));
        }

        public async Task WriteAsync(Guid ServiceId, Guid CharacteristicId, byte[] Data, bool SkipTransaction = false)
        {
            await RunActionAsync(() => _CurrentState.WriteAsync(ServiceId, CharacteristicId, Data, SkipTransaction));
        }

        public async Task SubscribeAsync(Guid ServiceId, Guid CharacteristicId, EventHandler<byte[]> Handler)
        {
            await RunActionAsync(() => _CurrentState.SubscribeAsync(ServiceId, CharacteristicId, Handler));
        }

        public async Task Transition(IBleState NewBleState)
        {
            // A lost connection reported after Bluetooth was turned off cannot move the context
            // out of Disabled.
            if (_CurrentState is DisabledBleState && NewBleState is DisconnectedBleState) return;

            var shouldExitCurrentState = _CurrentState != null;
            var isNoTransitionToTransitionState = !(NewBleState is TransitionBleState);
            var isNoTransitionFromTransitionState = !(_CurrentState is TransitionBleState);
            var isTransitionFromTransitionState = _CurrentState is TransitionBleState;
            var lastNonTransitionStateIsDifferent = _LastNonTransitionState != NewBleState;

            // Worked cases. Stable A to TransitionBleState T: A is not exited and stays logically
            // active, and T is entered. T back to the same A: T exits, and A gets neither OnExit
            // nor OnEnter. T to another stable B: T exits, A exits below, and B enters. Stable A
            // to stable B: A exits and B enters.
            if (shouldExitCurrentState && isNoTransitionToTransitionState || isTransitionFromTransitionState)
                await _CurrentState.OnExit();

            // This is where a stable state kept open during an operation finally exits. For
            // example, going Connected, then the Disconnect transition, then Disconnected runs
            // Connected's OnExit here.
            if (isTransitionFromTransitionState && lastNonTransitionStateIsDifferent && isNoTransitionToTransitionState &&
                _LastNonTransitionState != null) await _LastNonTransitionState.OnExit();

            _CurrentState = NewBleState;

            if (isNoTransitionToTransitionState) _LastNonTransitionState = NewBleState;

            // Returning to the same stable object skips OnEnter, so a read that ends with
            // Transition(this) does not call OnConnected again.
            if (isNoTransitionFromTransitionState || lastNonTransitionStateIsDifferent)
                await NewBleState.OnEnter();

            // Raised for every transition, including entry into and return from transition states.
            StateChanged?.Invoke(this, new BleStateChangedEventArgs(NewBleState));
        }

        public async Task InitializeAsync()
        {
            _BleAdapter.OnDisable += BleAdapterOnDisable;
            _BleAdapter.OnEnable += BleAdapterOnEnable;
            _BleAdapter.OnConnectionLost += BleAdapterOnConnectionLost;

            // On Android only, a helper listener named "BleDisconnectListener" triggers a
            // disconnect whose errors are ignored.
            if (_EssentialsService.IsAndroidPlatform()) _HelperService.SubscribeBleDisconnectListener("BleDisconnectListener", ActionBleDisconnectListener);

            // With the adapter off the context starts in Disabled; otherwise it starts in
            // Initialized.
            if (!_BleAdapter.IsEnabled())
            {
                await Transition(new DisabledBleState());
                return;
            }

            await Transition(new InitializedBleState(_BleAdapter, this));
        }

        [ExcludeFromCodeCoverage]
        private async void ActionBleDisconnectListener()
        {
            await DisconnectAsyncWrapper();
        }

        private async void BleAdapterOnConnectionLost(object Sender, OnConnectionLostEventArgs EventArgs)
        {
            // The lost device's id is kept so that DisconnectedBleState can reconnect to it
            // directly. The transition is queued if an action is running.
            await TryTransition(new DisconnectedBleState(_BleAdapter, this, EventArgs.DeviceId));
        }

        private async void BleAdapterOnDisable(object Sender, EventArgs E)
        {
            await TryTransition(new DisabledBleState());
        }

        private async void BleAdapterOnEnable(object Sender, EventArgs E)
        {
            // When a target device is already set, re-enabling leads to Undiscovered; without one,
            // it leads back to Initialized.
            if (_TargetDevice != null)
            {
                await TryTransition(new UndiscoveredBleState(_BleAdapter, this));
                return;
            }

            await TryTransition(new InitializedBleState(_BleAdapter, this));
        }

        private async Task TryTransition(IBleState NewBleState)
        {
            if (_IsRunning)
            {
                _Queue.Enqueue(NewBleState);
                return;
            }

            await Transition(NewBleState);
        }

        private async Task StopRunning()
        {
            // The flag is cleared before draining. Queued states are applied in arrival order,
            // each through Transition, so the Disabled-to-Disconnected rule still applies to them.
            _IsRunning = false;
            while (_Queue.Count > 0) await Transition(_Queue.Dequeue());
        }

        private async Task RunActionAsync(Func<Task> Action)
        {
            // In nested calls only the outermost one saw false and drains the queue; inner calls
            // leave the flag set. The finally block drains the queue even when the action throws.
            var isRunning = _IsRunning;
            _IsRunning = true;

            try
            {
                await Action.Invoke();
            }
            finally
            {
                if (!isRunning) await StopRunning();
            }
        }

        /// <summary>
        /// Same running and draining rules as above, for actions that return a value.
        /// </summary>
        private async Task<T> RunActionAsync<T>(Func<Task<T>> Action)
        {
            var isRunning = _IsRunning;
            _IsRunning = true;

            try
            {
                return await Action.Invoke();
            }
            finally
            {
                if (!isRunning) await StopRunning();
            }
        }
    }

    /// <summary>
    /// Carries the state just entered, which may be a transition state.
    /// </summary>
    public class BleStateChangedEventArgs : EventArgs
    {
        public BleStateChangedEventArgs(IBleState NewBleState)
        {
            this.NewBleState = NewBleState;
        }

        public IBleState NewBleState { get; }
    }
}
