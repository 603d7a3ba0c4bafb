/*
 * Operation a lock is busy with: opening, closing or fetching its state.
 */
namespace torretra.Framework.Lock
{
    public enum LockTransitionType
    {
        Opening,
        Closing,
        FetchingState
    }
}
