/*
 * Intermediate state that records whether the lock is opening or closing while a command is sent.
 */
namespace torretra.Lock.State {
    public class TransitionLockState : AbstractLockState {
        public TransitionLockState(LockTransitionType Type) {
            this.Type = Type;
        }

        public LockTransitionType Type { get; }
    }
}
