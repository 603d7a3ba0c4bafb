/*
 * Closed state whose only action is opening. It first moves the context into an Opening transition
 * state, then sends the open command to the lock.
 */
using System.Threading.Tasks;

namespace torretra.Lock.State {
    public class ClosedLockState : AbstractLockState {
        public ClosedLockState(ILock Lock, IInternalLockContext LockContext) {
            _Lock        = Lock;
            _LockContext = LockContext;
        }

        /// <summary>
        /// The transition is awaited before the lock command, so the state change is made before
        /// the open write starts.
        /// </summary>
        public override async Task OpenAsync() {
            await _LockContext.TransitionAsync(new TransitionLockState(LockTransitionType.Opening));
            await _Lock.OpenAsync();
        }

        private readonly ILock               _Lock;
        private readonly IInternalLockContext _LockContext;
    }
}
