/*
 * Base class for lock states. Open and close requests throw NotImplementedException unless a
 * derived state overrides them. The enter and exit hooks that LockContext.TransitionAsync calls
 * return a finished task by default.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace torretra.Framework.Lock
{
    public abstract class AbstractLockState : ILockState
    {
        [SuppressMessage("ReSharper", "VirtualMemberNeverOverridden.Global")]
        public virtual Task OpenAsync()
        {
            // A context forwarding OpenAsync to a state without an override, such as
            // DisconnectedLockState, ends here and the caller gets this exception.
            throw new NotImplementedException();
        }

        [SuppressMessage("ReSharper", "VirtualMemberNeverOverridden.Global")]
        public virtual Task CloseAsync()
        {
            throw new NotImplementedException();
        }

        public virtual Task OnEnterAsync()
        {
            return Task.CompletedTask;
        }

        public virtual Task OnExitAsync()
        {
            return Task.CompletedTask;
        }
    }
}
