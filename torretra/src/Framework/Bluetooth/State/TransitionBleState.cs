/*
 * State held while a scan, connect, transfer or disconnect runs. It refuses to change the target
 * device by throwing InvalidBleStateTransition.
 */
using System.Threading.Tasks;

namespace torretra.Framework.Bluetooth.State
{
    public class TransitionBleState : AbstractBleState
    {
        public BleTransitionType Type { get; }

        public TransitionBleState(BleTransitionType Type)
        {
            this.Type = Type;
        }

        public override Task SetTargetDevice(ITargetDevice TargetDevice)
        {       
            throw new InvalidBleStateTransition(this, nameof(SetTargetDevice));
        }
    }
}
