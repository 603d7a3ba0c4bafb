/*
 * Creates an ILockContext from a LockConfiguration defined in the presentation layer.
 */
using torretra.Presentation.Views;

namespace torretra.Framework.Lock
{
    public interface ILockFactory
    {
        ILockContext MakeLock(LockConfiguration LockConfiguration);
    }
}
