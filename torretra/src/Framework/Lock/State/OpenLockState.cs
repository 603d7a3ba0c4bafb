/*
 * State in which the lock is open. It handles only a close request, first moving the context to a
 * Closing transition and then sending the lock's close command.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace torretra.Framework.Lock.State
{
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public class OpenLockState : AbstractLockState
    {
        private readonly ILock _Lock;
        private readonly IInternalLockContext _LockContext;

        public OpenLockState(ILock Lock, IInternalLockContext LockContext)
        {
            _Lock = Lock;
            _LockContext = LockContext;
        }

        public override async Task CloseAsync()
        {
            // Closing is shown before the command is written. The settled state arrives later from
            // the lock's notifications and replaces this transition.
            await _LockContext.TransitionAsync(new TransitionLockState(LockTransitionType.Closing));
            await _Lock.CloseAsync();
        }
    }
}
