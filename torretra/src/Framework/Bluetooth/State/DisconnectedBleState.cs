/*
 * State after a link to a known device has ended. It keeps that device's id so ConnectAsync can
 * reconnect to it directly. Connecting goes through a Connect transition state. If that fails, the
 * context returns to this same object (no OnEnter rerun) and the error is rethrown. On success a
 * new ConnectedBleState is entered, and its OnEnter calls the device's OnConnected. Changing the
 * target drops the id and moves to Undiscovered.
 */
using System;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth.Adapter;

namespace torretra.Framework.Bluetooth.State
{
    public class DisconnectedBleState : AbstractBleState
    {
        private readonly IBluetoothAdapter _BleAdapter;
        private readonly IInternalBleContext _BleContext;
        private readonly Guid _DeviceId;

        public DisconnectedBleState(IBluetoothAdapter BleAdapter, IInternalBleContext BleContext, Guid DeviceId)
        {
            _BleAdapter = BleAdapter;
            _BleContext = BleContext;
            _DeviceId = DeviceId;
        }

        public override async Task ConnectAsync()
        {
            await _BleContext.Transition(new TransitionBleState(BleTransitionType.Connect));

            IBleDevice device;
            try
            {
                // If OnPreConnect throws, the adapter is never asked to connect.
                await _BleContext.GetTargetDevice().OnPreConnect();
                device = await _BleAdapter.ConnectToKnownDeviceAsync(_DeviceId);
            }
            catch
            {
                await _BleContext.Transition(this);
                throw;
            }

            await _BleContext.Transition(new ConnectedBleState(_BleAdapter, _BleContext, device));
        }

        public override async Task SetTargetDevice(ITargetDevice TargetDevice)
        {
            await _BleContext.Transition(new UndiscoveredBleState(_BleAdapter, _BleContext));
        }
    }
}
