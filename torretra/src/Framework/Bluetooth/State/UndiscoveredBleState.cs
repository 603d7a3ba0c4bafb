/*
 * Starting state before the target has been seen. Both operations move the context into a Scan
 * transition, scan through the adapter with the context's target, and pass the result to the
 * target's OnFound. FindAsync then returns to this same state. ConnectAsync goes on through a
 * Connect transition to a ConnectedBleState, or to a DisconnectedBleState keyed by the device id
 * if connecting fails.
 */
using System.Threading.Tasks;
using torretra.Framework.Bluetooth.Adapter;

namespace torretra.Framework.Bluetooth.State
{
    public class UndiscoveredBleState : AbstractBleState
    {
        private readonly IBluetoothAdapter _BleAdapter;
        private readonly IInternalBleContext _BleContext;

        public UndiscoveredBleState(IBluetoothAdapter BleAdapter, IInternalBleContext BleContext)
        {
            _BleAdapter = BleAdapter;
            _BleContext = BleContext;
        }

        public override async Task FindAsync()
        {
            await _BleContext.Transition(new TransitionBleState(BleTransitionType.Scan));

            IBleDevice device;
            try
            {
                device = await _BleAdapter.ScanAsync(_BleContext.GetTargetDevice());
            }
            catch
            {
                // Any scan failure, including no device found, restores this state before
                // rethrowing, so the context is not left in the transition.
                await _BleContext.Transition(this);
                throw;
            }

            try
            {
                await _BleContext.GetTargetDevice().OnFound(device);
            }
            catch
            {
                // A failing OnFound also returns to this state, since nothing has been connected
                // yet.
                await _BleContext.Transition(this);
                throw;
            }
            await _BleContext.Transition(this);
        }

        public override async Task ConnectAsync()
        {
            await _BleContext.Transition(new TransitionBleState(BleTransitionType.Scan));

            IBleDevice device;
            try
            {
                device = await _BleAdapter.ScanAsync(_BleContext.GetTargetDevice());
            }
            catch
            {
                await _BleContext.Transition(this);
                throw;
            }

            try
            {
                await _BleContext.GetTargetDevice().OnFound(device);
            }
            catch
            {
                await _BleContext.Transition(this);
                throw;
            }
            // Reached only after the device was found and accepted by OnFound; OnPreConnect runs
            // inside the Connect transition.
            await _BleContext.Transition(new TransitionBleState(BleTransitionType.Connect));

            try
            {
                await _BleContext.GetTargetDevice().OnPreConnect();
                await _BleAdapter.ConnectAsync(device);
            }
            catch
            {
                // A failure in OnPreConnect or connecting lands in DisconnectedBleState rather
                // than back here, carrying the already known device id.
                await _BleContext.Transition(new DisconnectedBleState(_BleAdapter, _BleContext, device.DeviceId));
                throw;
            }

            // The discovered device object is handed on for later GATT calls.
            await _BleContext.Transition(new ConnectedBleState(_BleAdapter, _BleContext, device));
        }
    }
}
