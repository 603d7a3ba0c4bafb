/*
 * Device-specific callbacks: Matches filters scan results, OnFound receives the scanned device,
 * and the remaining hooks run around connecting and disconnecting.
 */
using System.Threading.Tasks;
using torretra.Framework.Bluetooth.Adapter;

namespace torretra.Framework.Bluetooth
{
    public interface ITargetDevice
    {
        bool Matches(IBleDevice BleDevice);
        Task OnFound(IBleDevice BleDevice);
        Task OnPreConnect();
        Task OnPreDisconnect();
        Task OnConnected();
        Task OnDisconnected();
    }
}
