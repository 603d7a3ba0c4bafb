namespace Daltetia
{
    /// <summary>
    /// The state of a Daltetia lock as the lock kit reports it.
    /// </summary>
    public enum LockState
    {
        Locked,
        Unlocked
    }
}
