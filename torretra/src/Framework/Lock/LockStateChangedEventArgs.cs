/*
 * Carries the new concrete LockState of a lock-state change, unlike the ILockState-typed context
 * event data; fixed at construction and read-only.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;

namespace torretra.Framework.Lock
{
    public class LockStateChangedEventArgs : EventArgs
    {
        public LockStateChangedEventArgs(LockState NewLockState)
        {
            this.NewLockState = NewLockState;
        }

        public LockState NewLockState { get; }
    }
}
