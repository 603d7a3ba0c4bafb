/*
 * Event payloads for lock state changes. One carries the LockState enum value, the other an
 * ILockState state object.
 */
using System;

namespace torretra.Lock {
    public class LockStateChangedEventArgs : EventArgs {
        public LockStateChangedEventArgs(LockState NewLockState) {
            this.NewLockState = NewLockState;
        }

        public LockState NewLockState { get; }
    }

    public class LockStateChangedEventArgs2 : EventArgs {
        public LockStateChangedEventArgs2(ILockState NewLockState) {
            this.NewLockState = NewLockState;
        }

        public ILockState NewLockState { get; }
    }
}
