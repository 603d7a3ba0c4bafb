/*
 * One state of the BLE connection state machine. It offers the user operations, enter and exit
 * hooks, and a way to change the target device. UndiscoveredBleState, for example, implements find
 * and connect.
 */
using System;
using System.Threading.Tasks;

namespace torretra.Framework.Bluetooth
{
    public interface IBleState
    {    
        Task ConnectAsync();
        Task FindAsync();
        Task DisconnectAsync();
        Task<byte[]> ReadAsync(Guid ServiceId, Guid CharacteristicId);
        Task WriteAsync(Guid ServiceId, Guid CharacteristicId, byte[] Data, bool SkipTransaction = false);
        Task SubscribeAsync(Guid ServiceId, Guid CharacteristicId, EventHandler<byte[]> Handler);
        Task OnEnter();
        Task OnExit();

        Task SetTargetDevice(ITargetDevice TargetDevice);
    }
}
