using System.Threading.Tasks;

namespace torretra.Framework.Bluetooth
{
    public interface IInternalBleContext
    {
        /// <summary>
        /// Intended to be used only by one of the states. 
        /// But since IBleState does not have BleManager as member, 
        /// LockContext has to expose this method.
        /// </summary>
        Task Transition(IBleState NewBleState);

        ITargetDevice GetTargetDevice();
    }
}
