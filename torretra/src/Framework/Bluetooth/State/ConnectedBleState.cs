/*
 * State while a device link is open. Each read, write or subscribe enters a DataTransfer
 * transition state and returns to this same object afterwards, so OnEnter and OnExit do not run
 * between operations. Disconnecting or changing the target goes through a Disconnect transition
 * state. If the adapter fails, the context returns to this state and the error is rethrown. OnExit
 * runs only when the context moves to a different stable state. It calls every unsubscribe action
 * and tells the target device it has been disconnected.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth.Adapter;

namespace torretra.Framework.Bluetooth.State
{
    public class ConnectedBleState : AbstractBleState
    {
        private readonly IBluetoothAdapter _BleAdapter;
        private readonly IInternalBleContext _BleContext;
        private readonly IBleDevice _BleDevice;
        /// <summary>
        /// Holds the unsubscribe callbacks returned by the adapter, all of which run on exit. A new
        /// instance is created for each connection, so the list starts empty each time.
        /// </summary>
        private readonly List<Action> _Subscriptions = new List<Action>();

        public ConnectedBleState(IBluetoothAdapter BleAdapter, IInternalBleContext BleContext, IBleDevice BleDevice)
        {
            _BleAdapter = BleAdapter;
            _BleContext = BleContext;
            _BleDevice = BleDevice;
        }

        public override async Task OnEnter()
        {
            try
            {
                // Transition makes this the current state before calling OnEnter, so
                // DisconnectAsync here takes the normal path. The rethrow then reaches whoever
                // asked to connect.
                await _BleContext.GetTargetDevice().OnConnected();
            }
            catch
            {
                await DisconnectAsync();
                throw;
            }
        }

        public override async Task OnExit()
        {
            UnsubscribeAllCharacteristics();
            await _BleContext.GetTargetDevice().OnDisconnected();
        }

        private void UnsubscribeAllCharacteristics()
        {
            foreach (var subscription in _Subscriptions) subscription();
        }

        public override async Task DisconnectAsync()
        {
            // OnPreDisconnect runs before the adapter disconnects. If either step fails, returning
            // to this same object skips OnEnter, so OnConnected is not repeated.
            await _BleContext.Transition(new TransitionBleState(BleTransitionType.Disconnect));
            try
            {
                await _BleContext.GetTargetDevice().OnPreDisconnect();
                await _BleAdapter.DisconnectAsync(_BleDevice);
            }
            catch
            {
                await _BleContext.Transition(this);
                throw;
            }

            // Leaving the transition state for Disconnected also runs this state's OnExit, which
            // unsubscribes and notifies the device.
            await _BleContext.Transition(new DisconnectedBleState(_BleAdapter, _BleContext, _BleDevice.DeviceId));
        }

        public override async Task<byte[]> ReadAsync(Guid ServiceId, Guid CharacteristicId)
        {
            await _BleContext.Transition(new TransitionBleState(BleTransitionType.DataTransfer));

            try
            {
                return await _BleAdapter.ReadAsync(_BleDevice, ServiceId, CharacteristicId);
            }
            finally
            {
                await _BleContext.Transition(this);
            }
        }

        public override async Task WriteAsync(Guid ServiceId, Guid CharacteristicId, byte[] Data,
            bool SkipTransaction = false)
        {
            // With SkipTransaction set, the state does not change and no StateChanged events are
            // raised; the write still goes through the adapter.
            if (!SkipTransaction) await _BleContext.Transition(new TransitionBleState(BleTransitionType.DataTransfer));

            try
            {
                await _BleAdapter.WriteAsync(_BleDevice, ServiceId, CharacteristicId, Data);
            }
            finally
            {
                if (!SkipTransaction) await _BleContext.Transition(this);
            }
        }

        public override async Task SubscribeAsync(Guid ServiceId, Guid CharacteristicId, EventHandler<byte[]> Handler)
        {
            await _BleContext.Transition(new TransitionBleState(BleTransitionType.DataTransfer));

            try
            {
                // A subscription is recorded only if the adapter call succeeds.
                _Subscriptions.Add(await _BleAdapter.SubscribeAsync(_BleDevice, ServiceId, CharacteristicId, Handler));
            }
            finally
            {
                await _BleContext.Transition(this);
            }
        }

        /// <summary>
        /// Unlike DisconnectAsync, this skips OnPreDisconnect and ends in Undiscovered. The context
        /// stores the new target only after this returns, so OnExit's OnDisconnected goes to the
        /// old device.
        /// </summary>
        public override async Task SetTargetDevice(ITargetDevice TargetDevice)
        {
            await _BleContext.Transition(new TransitionBleState(BleTransitionType.Disconnect));
            try
            {
                await _BleAdapter.DisconnectAsync(_BleDevice);
            }
            catch
            {
                await _BleContext.Transition(this);
                throw;
            }

            await _BleContext.Transition(new UndiscoveredBleState(_BleAdapter, _BleContext));
        }
    }
}
