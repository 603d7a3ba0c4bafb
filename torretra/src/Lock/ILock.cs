/*
 * Defines the lock-level states and a BLE lock contract: initialize, fetch state, open, close,
 * match a scanned device, and report state changes.
 */
using System;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth.Adapter;

namespace torretra.Lock
{
    public enum LockState
    {
        Open,
        Closed,
        ReadyToLock,
    }

    public interface ILock
    {
        event EventHandler<LockStateChangedEventArgs> LockStateChanged;

        Task Initialize();
        Task<LockState> FetchLockState();
        Task OpenAsync();
        Task CloseAsync();
        bool Matches(IBleDevice Device);
    }
}
