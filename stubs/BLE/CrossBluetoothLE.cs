// Stand-in for Plugin.BLE.CrossBluetoothLE (package Plugin.BLE): the phone's Bluetooth LE radio, a device that cannot be
// had here. Plain: the radio is on; a scan runs until its timeout, stop or cancellation and reports the simulated devices
// the host holds in SimulatedDevices (none by default); connecting reaches only those devices.
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;

namespace Plugin.BLE
{
    [ExcludeFromCodeCoverage]
    public static class CrossBluetoothLE
    {
        /// <summary>The stand-in's own: the devices in reach of the phone, added by the host and tests.</summary>
        public static readonly List<SimulatedDevice> SimulatedDevices = new List<SimulatedDevice>();

        public static IBluetoothLE Current => BluetoothLE;

        internal static readonly SimulatedBluetoothLE BluetoothLE = new SimulatedBluetoothLE();

        internal static SimulatedDevice FindDevice(Guid Id)
        {
            lock (SimulatedDevices)
            {
                return SimulatedDevices.FirstOrDefault(Device => Device.Id == Id);
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public class SimulatedBluetoothLE : IBluetoothLE
    {
        private BluetoothState _State = BluetoothState.On;

        public event EventHandler<BluetoothStateChangedArgs> StateChanged;

        /// <summary>On; the host may switch it (the stand-in's own setter), which raises StateChanged.</summary>
        public BluetoothState State
        {
            get => _State;
            set
            {
                _State = value;
                StateChanged?.Invoke(this, new BluetoothStateChangedArgs(value));
            }
        }

        public bool IsOn => State == BluetoothState.On;

        public IAdapter Adapter => SimulatedAdapter;

        internal readonly SimulatedAdapter SimulatedAdapter = new SimulatedAdapter();
    }

    [ExcludeFromCodeCoverage]
    public class SimulatedAdapter : IAdapter
    {
        private const int SCAN_INTERVAL_MS = 100;

        private CancellationTokenSource _ScanCancellation;

        public event EventHandler<DeviceEventArgs> DeviceDiscovered;

        /// <summary>A simulated device keeps its connection until the app disconnects it.</summary>
        public event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost { add { } remove { } }

        public ScanMode ScanMode { get; set; }

        public int ScanTimeout { get; set; } = 10000;

        public async Task StartScanningForDevicesAsync(Func<IDevice, bool> deviceFilter = null, CancellationToken cancellationToken = default)
        {
            var ScanCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            ScanCancellation.CancelAfter(ScanTimeout);
            _ScanCancellation = ScanCancellation;
            var Discovered = new HashSet<Guid>();

            try
            {
                while (!ScanCancellation.IsCancellationRequested)
                {
                    SimulatedDevice[] InReach;
                    lock (CrossBluetoothLE.SimulatedDevices)
                    {
                        InReach = CrossBluetoothLE.SimulatedDevices.ToArray();
                    }

                    foreach (SimulatedDevice Device in InReach)
                    {
                        if (ScanCancellation.IsCancellationRequested)
                        {
                            break;
                        }
                        if (Discovered.Add(Device.Id) && (deviceFilter == null || deviceFilter(Device)))
                        {
                            DeviceDiscovered?.Invoke(this, new DeviceEventArgs { Device = Device });
                        }
                    }

                    await Task.Delay(SCAN_INTERVAL_MS, ScanCancellation.Token).ContinueWith(_ => { });
                }
            }
            finally
            {
                Interlocked.CompareExchange(ref _ScanCancellation, null, ScanCancellation);
                ScanCancellation.Dispose();
            }
        }

        public Task StopScanningForDevicesAsync()
        {
            try
            {
                _ScanCancellation?.Cancel();
            }
            catch (ObjectDisposedException)
            {
                // the scan has just ended by itself
            }
            return Task.CompletedTask;
        }

        public Task ConnectToDeviceAsync(IDevice Device, ConnectParameters ConnectParameters = default, CancellationToken CancellationToken = default)
        {
            CancellationToken.ThrowIfCancellationRequested();
            SimulatedDevice InReach = CrossBluetoothLE.FindDevice(Device.Id);
            if (InReach == null)
            {
                throw new DeviceConnectionException($"Device {Device.Name} is out of reach.");
            }

            InReach.IsConnected = true;
            return Task.CompletedTask;
        }

        public async Task<IDevice> ConnectToKnownDeviceAsync(Guid DeviceId, ConnectParameters ConnectParameters = default, CancellationToken CancellationToken = default)
        {
            IDevice Device = CrossBluetoothLE.FindDevice(DeviceId);
            if (Device == null)
            {
                throw new DeviceConnectionException($"Device {DeviceId} is out of reach.");
            }

            await ConnectToDeviceAsync(Device, ConnectParameters, CancellationToken);
            return Device;
        }

        public Task DisconnectDeviceAsync(IDevice Device)
        {
            ((SimulatedDevice)Device).IsConnected = false;
            return Task.CompletedTask;
        }
    }
}
