/*
 * Adapter-off state; it overrides nothing from AbstractBleState.
 */
namespace torretra.Framework.Bluetooth.State
{
    public class DisabledBleState : AbstractBleState
    {
    }
}
