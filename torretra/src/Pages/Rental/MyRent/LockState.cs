/*
 * Page-level lock states, adding unconfigured, Bluetooth-off, disconnected and unknown cases.
 */
namespace torretra.Pages.Rental.MyRent
{
    public enum LockState
    {
        Unconfigured,
        BleDisabled, Disconnected,
        Open, Closed, ReadyToLock,
        Unknown
    }
}
