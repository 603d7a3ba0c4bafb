/*
 * Platform-neutral BLE operations that the state classes drive: scanning for a target, connecting,
 * disconnecting, characteristic read/write and notification subscription. Events report the radio
 * turning on or off and links that drop.
 */
using System;
using System.Threading.Tasks;

namespace torretra.Framework.Bluetooth.Adapter
{
    public interface IBluetoothAdapter
    {
        event EventHandler OnEnable;
        event EventHandler OnDisable;
        event EventHandler<OnConnectionLostEventArgs> OnConnectionLost;

        bool IsEnabled();

        Task<IBleDevice> ScanAsync(ITargetDevice TargetDevice);
        Task ConnectAsync(IBleDevice BleDevice); // connect to discovered bleDevice
        Task<IBleDevice> ConnectToKnownDeviceAsync(Guid DeviceId); // connect to bleDevice that was connected before
        Task DisconnectAsync(IBleDevice BleDevice);
        Task<byte[]> ReadAsync(IBleDevice BleDevice, Guid ServiceId, Guid CharacteristicId);
        Task WriteAsync(IBleDevice BleDevice, Guid ServiceId, Guid CharacteristicId, byte[] Data);
        /// <summary>
        /// The returned Action undoes the subscription, so callers keep it to stop notifications
        /// later.
        /// </summary>
        Task<Action> SubscribeAsync(IBleDevice BleDevice, Guid ServiceId, Guid CharacteristicId, EventHandler<byte[]> Handler);
    }
}
