/*
 * Moves a lock context into the given ILockState asynchronously.
 */
using System.Threading.Tasks;

namespace torretra.Lock
{
    public interface IInternalLockContext
    {
        Task TransitionAsync(ILockState LockState);
    }
}
