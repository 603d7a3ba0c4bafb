/*
 * Declares two lock interfaces. IInternalLockContext exposes a switch to a new ILockState. ILock
 * is the device-level API: it initializes the lock, reads its state, opens and closes it, matches
 * its BLE advertisement and provides connect and disconnect hooks.
 */
using System;
using System.Security.Cryptography;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth.Adapter;
using torretra.Framework.Bluetooth.State;
using torretra.Framework.Lock.IShareIt;

namespace torretra.Framework.Lock
{
    public interface IInternalLockContext
    {
        Task TransitionAsync(ILockState LockState);
    }

    public interface ILock
    {
        event EventHandler<LockStateChangedEventArgs> LockStateChanged;

        Task Initialize();
        Task<LockState> FetchLockState();
        Task OpenAsync();
        Task CloseAsync();
        bool Matches(IBleDevice Device);
        Task OnPreConnect();
        Task OnPreDisconnect();
    }
}
