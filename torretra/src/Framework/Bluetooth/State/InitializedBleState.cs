/*
 * Starting state once the adapter is on. Its only override is SetTargetDevice, which moves
 * straight to UndiscoveredBleState; the context stores the new target only after this returns.
 */
using System.Threading.Tasks;
using torretra.Framework.Bluetooth.Adapter;

namespace torretra.Framework.Bluetooth.State
{
    public class InitializedBleState : AbstractBleState
    {
        private readonly IBluetoothAdapter _BleAdapter;
        private readonly IInternalBleContext _BleContext;

        public InitializedBleState(IBluetoothAdapter BleAdapter, IInternalBleContext BleContext)
        {
            _BleAdapter = BleAdapter;
            _BleContext = BleContext;
        }

        public override async Task SetTargetDevice(ITargetDevice TargetDevice)
        {
            await _BleContext.Transition(new UndiscoveredBleState(_BleAdapter, _BleContext));
        }
    }
}
