using System.Threading.Tasks;
using torretra.Framework.Bluetooth.Adapter;

namespace torretra.Framework.Bluetooth
{
    /// <summary>
    /// Base of the devices the Bluetooth context looks for. Only Matches must be given; the
    /// notifications do nothing unless a device overrides them.
    /// </summary>
    public abstract class AbstractTargetDevice : ITargetDevice
    {
        public abstract bool Matches(IBleDevice BleDevice);

        public virtual Task OnFound(IBleDevice BleDevice)
        {
            return Task.CompletedTask;
        }

        public virtual Task OnPreConnect()
        {
            return Task.CompletedTask;
        }

        public virtual Task OnPreDisconnect()
        {
            return Task.CompletedTask;
        }

        public virtual Task OnConnected()
        {
            return Task.CompletedTask;
        }

        public virtual Task OnDisconnected()
        {
            return Task.CompletedTask;
        }
    }
}
