/*
 * State in which the lock is closed. It handles only an open request, first moving the context to
 * an Opening transition and then sending the lock's open command.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace torretra.Framework.Lock.State
{
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public class ClosedLockState : AbstractLockState
    {
        private readonly ILock _Lock;
        private readonly IInternalLockContext _LockContext;

        public ClosedLockState(ILock Lock, IInternalLockContext LockContext)
        {
            _Lock = Lock;
            _LockContext = LockContext;
        }

        public override async Task OpenAsync()
        {
            // The transition runs before the command so the UI shows Opening at once. The final
            // Open state comes later through the lock's LockStateChanged event.
            await _LockContext.TransitionAsync(new TransitionLockState(LockTransitionType.Opening));
            await _Lock.OpenAsync();
        }
    }
}
