/*
 * Lock-level context that is also a BLE scan target. It exposes open and close, its current state,
 * the lock name, the underlying ILock and a state-change event.
 */
using System;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;

namespace torretra.Framework.Lock
{
    public interface ILockContext: ITargetDevice
    {
        event EventHandler<LockContextStateChangedEventArgs> StateChanged;

        Task OpenAsync();
        Task CloseAsync();
        ILockState GetCurrentState();
        string GetLockName();
        ILock GetLock();
    }
}
