// Stand-in for the contracts of Plugin.BLE (Plugin.BLE.Abstractions.Contracts): the phone's Bluetooth LE radio and the
// devices, services and characteristics it reaches, as the app's adapter uses them.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE.Abstractions.Contracts
{
    public enum BluetoothState
    {
        On,
        Off
    }

    public enum ScanMode
    {
        LowLatency
    }

    public interface IBluetoothLE
    {
        event EventHandler<BluetoothStateChangedArgs> StateChanged;

        BluetoothState State { get; }

        bool IsOn { get; }

        IAdapter Adapter { get; }
    }

    public interface IAdapter
    {
        event EventHandler<DeviceEventArgs> DeviceDiscovered;

        event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost;

        ScanMode ScanMode { get; set; }

        /// <summary>Milliseconds a scan runs at most.</summary>
        int ScanTimeout { get; set; }

        Task StartScanningForDevicesAsync(Func<IDevice, bool> deviceFilter = null, CancellationToken cancellationToken = default);

        Task StopScanningForDevicesAsync();

        Task ConnectToDeviceAsync(IDevice Device, ConnectParameters ConnectParameters = default, CancellationToken CancellationToken = default);

        Task<IDevice> ConnectToKnownDeviceAsync(Guid DeviceId, ConnectParameters ConnectParameters = default, CancellationToken CancellationToken = default);

        Task DisconnectDeviceAsync(IDevice Device);
    }

    public interface IDevice
    {
        Guid Id { get; }

        string Name { get; }

        IReadOnlyList<AdvertisementRecord> AdvertisementRecords { get; }

        Task<IService> GetServiceAsync(Guid Id, CancellationToken CancellationToken = default);
    }

    public interface IService
    {
        Task<ICharacteristic> GetCharacteristicAsync(Guid Id);
    }

    public interface ICharacteristic
    {
        event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

        byte[] Value { get; }

        Task<byte[]> ReadAsync(CancellationToken CancellationToken = default);

        Task<bool> WriteAsync(byte[] Data, CancellationToken CancellationToken = default);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();
    }
}
