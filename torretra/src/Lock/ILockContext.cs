/*
 * A lock context is a target device that opens and closes a lock and exposes its current state,
 * name and ILock. It raises StateChanged, and LockTransitionType names three transitions.
 */
using System;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;

namespace torretra.Lock
{
    public enum LockTransitionType
    {
        Opening,
        Closing,
        FetchingState
    }

    public interface ILockContext: ITargetDevice
    {
        event EventHandler<LockStateChangedEventArgs2> StateChanged;

        Task OpenAsync();
        Task CloseAsync();
        ILockState GetCurrentState();
        string GetLockName();
        ILock GetLock();
    }
}
