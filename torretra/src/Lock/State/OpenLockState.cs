/*
 * Open state whose only action is closing. It first moves the context into a Closing transition
 * state, then sends the close command to the lock.
 */
using System.Threading.Tasks;
using torretra.Lock.State;

namespace torretra.Lock.State {
    public class OpenLockState : AbstractLockState {
        public OpenLockState(ILock Lock, IInternalLockContext LockContext) {
            _Lock        = Lock;
            _LockContext = LockContext;
        }

        /// <summary>
        /// The Closing transition is awaited before the close write is issued, so the state change
        /// comes first.
        /// </summary>
        public override async Task CloseAsync() {
            await _LockContext.TransitionAsync(new TransitionLockState(LockTransitionType.Closing));
            await _Lock.CloseAsync();
        }

        private readonly ILock               _Lock;
        private readonly IInternalLockContext _LockContext;
    }
}
