using System;
using System.Threading.Tasks;

namespace torretra.Framework.Bluetooth
{
    public interface IBleContext
    {
        event EventHandler<BleStateChangedEventArgs> StateChanged;

        Task FindAsync();
        Task ConnectAsync();
        Task DisconnectAsync(); // disconnect to get back to discovered state
        Task DisconnectAsyncWrapper(); // disconnects and returns to undiscovered state (does not cancel transition afterwards)
        Task<byte[]> ReadAsync(Guid ServiceId, Guid CharacteristicId);
        Task WriteAsync(Guid ServiceId, Guid CharacteristicId, byte[] Data, bool SkipTransaction = false);
        Task SubscribeAsync(Guid ServiceId, Guid CharacteristicId, EventHandler<byte[]> Handler);
        IBleState GetCurrentState();

        Task SetTargetDevice(ITargetDevice TargetDevice);
        ITargetDevice GetTargetDevice();
    }
}
