/*
 * State with no lock or context attached; it adds no behaviour beyond its base state.
 */
namespace torretra.Lock.State {
    public class DisconnectedLockState : AbstractLockState {
        public DisconnectedLockState() { }
    }
}
