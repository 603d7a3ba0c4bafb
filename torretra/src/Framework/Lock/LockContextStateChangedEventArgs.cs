/*
 * Carries the new lock state of a context change; set once at construction, read-only afterwards.
 */
namespace torretra.Framework.Lock
{
    public class LockContextStateChangedEventArgs : System.EventArgs
    {
        public LockContextStateChangedEventArgs(ILockState NewLockState)
        {
            this.NewLockState = NewLockState;
        }

        public ILockState NewLockState { get; }
    }
}
