/*
 * Lock status values: Unknown, Open, Closed and ReadyToLock.
 */
namespace torretra.Framework.Lock
{
    public enum LockState
    {
        Unknown,
        Open,
        Closed,
        ReadyToLock
    }
}
