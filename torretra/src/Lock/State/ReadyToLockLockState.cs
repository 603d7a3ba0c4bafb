/*
 * Ready-to-lock state that adds no members or behaviour to its base state.
 */
namespace torretra.Lock.State {
    public class ReadyToLockLockState : AbstractLockState { }
}
