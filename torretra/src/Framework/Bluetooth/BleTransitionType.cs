/*
 * Labels which operation is in flight while the BLE context holds a transition state.
 */
namespace torretra.Framework.Bluetooth
{
    public enum BleTransitionType
    {
        Scan,
        Connect,
        DataTransfer,
        Disconnect
    }
}
