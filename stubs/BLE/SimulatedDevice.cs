// The Plugin.BLE stand-in's own simulated devices (no counterpart in the package): a device the host or a test puts in
// reach of the phone, with its advertisement records and GATT services. Each characteristic keeps its value; what the app
// writes is handed to the characteristic's Written handler, and Notify sends a new value to the app when it subscribed.
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE
{
    [ExcludeFromCodeCoverage]
    public class SimulatedDevice : IDevice
    {
        private readonly Dictionary<Guid, SimulatedService> _Services = new Dictionary<Guid, SimulatedService>();

        public SimulatedDevice(Guid Id, string Name, params AdvertisementRecord[] AdvertisementRecords)
        {
            this.Id = Id;
            this.Name = Name;
            this.AdvertisementRecords = AdvertisementRecords;
        }

        public Guid Id { get; }

        public string Name { get; }

        public IReadOnlyList<AdvertisementRecord> AdvertisementRecords { get; }

        public bool IsConnected { get; internal set; }

        /// <summary>Adds a GATT service (or returns the one with this id).</summary>
        public SimulatedService AddService(Guid Id)
        {
            if (!_Services.TryGetValue(Id, out SimulatedService Service))
            {
                _Services[Id] = Service = new SimulatedService(this);
            }
            return Service;
        }

        public Task<IService> GetServiceAsync(Guid Id, CancellationToken CancellationToken = default)
        {
            EnsureConnected();
            _Services.TryGetValue(Id, out SimulatedService Service);
            return Task.FromResult<IService>(Service);
        }

        internal void EnsureConnected()
        {
            if (!IsConnected)
            {
                throw new InvalidOperationException($"Device {Name} is not connected.");
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public class SimulatedService : IService
    {
        private readonly Dictionary<Guid, SimulatedCharacteristic> _Characteristics = new Dictionary<Guid, SimulatedCharacteristic>();

        internal SimulatedService(SimulatedDevice Device)
        {
            this.Device = Device;
        }

        public SimulatedDevice Device { get; }

        /// <summary>Adds a characteristic (or returns the one with this id).</summary>
        public SimulatedCharacteristic AddCharacteristic(Guid Id)
        {
            if (!_Characteristics.TryGetValue(Id, out SimulatedCharacteristic Characteristic))
            {
                _Characteristics[Id] = Characteristic = new SimulatedCharacteristic(Device);
            }
            return Characteristic;
        }

        public Task<ICharacteristic> GetCharacteristicAsync(Guid Id)
        {
            Device.EnsureConnected();
            _Characteristics.TryGetValue(Id, out SimulatedCharacteristic Characteristic);
            return Task.FromResult<ICharacteristic>(Characteristic);
        }
    }

    [ExcludeFromCodeCoverage]
    public class SimulatedCharacteristic : ICharacteristic
    {
        private readonly SimulatedDevice _Device;
        private bool _Updating;

        internal SimulatedCharacteristic(SimulatedDevice Device)
        {
            _Device = Device;
        }

        public event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

        /// <summary>Called with each value the app writes; the device's side of the protocol.</summary>
        public Action<SimulatedCharacteristic, byte[]> Written { get; set; }

        public byte[] Value { get; set; } = new byte[0];

        public Task<byte[]> ReadAsync(CancellationToken CancellationToken = default)
        {
            _Device.EnsureConnected();
            return Task.FromResult(Value);
        }

        public Task<bool> WriteAsync(byte[] Data, CancellationToken CancellationToken = default)
        {
            _Device.EnsureConnected();
            Value = Data;
            Written?.Invoke(this, Data);
            return Task.FromResult(true);
        }

        public Task StartUpdatesAsync()
        {
            _Device.EnsureConnected();
            _Updating = true;
            return Task.CompletedTask;
        }

        public Task StopUpdatesAsync()
        {
            _Updating = false;
            return Task.CompletedTask;
        }

        /// <summary>The device sends a new value; the app hears it once it has started updates.</summary>
        public void Notify(byte[] Data)
        {
            Value = Data;
            if (_Updating && _Device.IsConnected)
            {
                ValueUpdated?.Invoke(this, new CharacteristicUpdatedEventArgs(this));
            }
        }
    }
}
