/*
 * Implements the adapter on the Plugin.BLE cross-platform library, with Polly retrying failed
 * connection attempts. The constructor hooks the library's global adapter and radio-state events
 * and re-raises them as this type's events. Every call works through CrossBluetoothLE.Current.
 * Each method that takes an IBleDevice casts it to PluginBleDevice to reach the library's IDevice,
 * so only devices produced by this adapter may be passed in.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.Exceptions;
using Plugin.BLE.Abstractions;
using Polly;

namespace torretra.Framework.Bluetooth.Adapter.PluginBle
{
    [ExcludeFromCodeCoverage]
    public class PluginBleBluetoothAdapter : IBluetoothAdapter
    {
        private const int DATA_TRANSFER_TIMEOUT_MS = 5000;
        private const int SCAN_TIMEOUT_MS = 10000;
        private const int CONNECT_TIMEOUT_MS = 8000;
        private const int FETCH_SERVICE_TIMEOUT_MS = 5000;
        private const int FETCH_CHARACTERISTIC_TIMEOUT_MS = 5000;
        private const int DISCONNECT_TIMEOUT = 2000;
        /// <summary>
        /// Polly's RetryAsync(5) allows the first attempt plus five retries, so at most 6 connect
        /// attempts are made.
        /// </summary>
        private const int GATT_ERROR_RETRY_COUNT = 5;
        /// <summary>
        /// Shared by both connect paths: autoconnect is requested and the BLE transport is not
        /// forced.
        /// </summary>
        private static readonly ConnectParameters ConnectionParameters = new ConnectParameters(forceBleTransport: false, autoconnect: true);

        public event EventHandler OnEnable;
        public event EventHandler OnDisable;
        public event EventHandler<OnConnectionLostEventArgs> OnConnectionLost;

        public PluginBleBluetoothAdapter() 
        {
            CrossBluetoothLE.Current.Adapter.DeviceConnectionLost += OnDeviceConnectionLost;
            CrossBluetoothLE.Current.StateChanged += OnStateChanged;
        }

        /// <summary>
        /// Forwards the library's lost-connection notice, keeping only the device Id.
        /// </summary>
        private void OnDeviceConnectionLost(object Sender, Plugin.BLE.Abstractions.EventArgs.DeviceErrorEventArgs E)
        {
            OnConnectionLost?.Invoke(this, new OnConnectionLostEventArgs(E.Device.Id));
        }

        /// <summary>
        /// Only On and Off are forwarded; any other new state raises no event.
        /// </summary>
        private void OnStateChanged(object Sender, Plugin.BLE.Abstractions.EventArgs.BluetoothStateChangedArgs E)
        {
            switch(E.NewState)
            {
                case BluetoothState.On:
                    OnEnable?.Invoke(this, E);
                    break;
                case BluetoothState.Off:
                    OnDisable?.Invoke(this, E);
                    break;
            };
        }

        public bool IsEnabled()
        {
            return CrossBluetoothLE.Current.IsOn;
        }

        /// <summary>
        /// Scans until the first device passing the target's Matches filter is seen or
        /// SCAN_TIMEOUT_MS elapses. The discovery handler stops scanning, which lets the awaited
        /// StartScanningForDevicesAsync finish early.
        /// </summary>
        public async Task<IBleDevice> ScanAsync(ITargetDevice TargetDevice)
        {
            IDevice foundDevice = null;

            // A local async void handler, because it is an event handler; it stores the match in
            // the enclosing local.
            async void OnDeviceDiscovered(object Sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs Args)
            {
                foundDevice = Args.Device;
                await CrossBluetoothLE.Current.Adapter.StopScanningForDevicesAsync();
            }

            CrossBluetoothLE.Current.Adapter.ScanMode = ScanMode.LowLatency;
            CrossBluetoothLE.Current.Adapter.ScanTimeout = SCAN_TIMEOUT_MS;
            CrossBluetoothLE.Current.Adapter.DeviceDiscovered += OnDeviceDiscovered;

            try
            {
                // The filter wraps each advertised device in a PluginBleDevice, so ITargetDevice
                // implementations only ever see IBleDevice.
                await CrossBluetoothLE.Current.Adapter.StartScanningForDevicesAsync(
                    deviceFilter: Device => TargetDevice.Matches(PluginBleDevice.FromPluginBleDevice(Device)));
            }
            finally
            {
                // Detached in finally so a failed scan does not leave this handler attached for
                // later scans.
                CrossBluetoothLE.Current.Adapter.DeviceDiscovered -= OnDeviceDiscovered;
            }

            // Still null here means the scan ended without any matching discovery.
            if (foundDevice == null)
            {
                throw new System.Exception("Device not found.");
            }

            return PluginBleDevice.FromPluginBleDevice(foundDevice);
        }

        public async Task ConnectAsync(IBleDevice BleDevice)
        {
            IDevice realDevice = ((PluginBleDevice)BleDevice).GetRealDevice();
            // Only a DeviceConnectionException whose message contains "133", the common Android
            // GATT error code, is retried; any other failure propagates at once.
            var policy = Policy
                .Handle<DeviceConnectionException>(Exception => Exception.Message.Contains("133"))
                .RetryAsync(GATT_ERROR_RETRY_COUNT);

            await policy.ExecuteAsync(async () =>
            {
                // The token source is created inside the lambda, so each attempt gets a fresh
                // 8-second limit. In the worst case that is six attempts of up to 8 s each.
                await CrossBluetoothLE.Current.Adapter.ConnectToDeviceAsync(realDevice, ConnectionParameters, new CancellationTokenSource(TimeSpan.FromMilliseconds(CONNECT_TIMEOUT_MS)).Token);
            });
        }

        public async Task<IBleDevice> ConnectToKnownDeviceAsync(Guid DeviceId)
        {
            var policy = Policy
                .Handle<DeviceConnectionException>(Exception => Exception.Message.Contains("133"))
                .RetryAsync(GATT_ERROR_RETRY_COUNT);

            IDevice device = await policy.ExecuteAsync(async () =>
            {
                // Same retry and per-attempt timeout as ConnectAsync, but the library looks the
                // device up by its stored id.
                return await CrossBluetoothLE.Current.Adapter.ConnectToKnownDeviceAsync(DeviceId, ConnectionParameters, new CancellationTokenSource(TimeSpan.FromMilliseconds(CONNECT_TIMEOUT_MS)).Token);
            });

            return PluginBleDevice.FromPluginBleDevice(device);
        }

        public async Task DisconnectAsync(IBleDevice BleDevice)
        {
            IDevice realDevice = ((PluginBleDevice)BleDevice).GetRealDevice();
            // WhenAny races the disconnect against a task that faults with TimeoutException after
            // 2 s. The outer await unwraps whichever finishes first, so a slow disconnect surfaces
            // as TimeoutException while it keeps running.
            await await Task.WhenAny(CreateTimeoutTask(DISCONNECT_TIMEOUT), CrossBluetoothLE.Current.Adapter.DisconnectDeviceAsync(realDevice));
            // After disconnect, there can be small lag until the device is connectable again
            await Task.Delay(1000);
        }

        /// <summary>
        /// Read, write and subscribe all resolve the service and characteristic afresh on every
        /// call through GetCharacteristic.
        /// </summary>
        public async Task<byte[]> ReadAsync(IBleDevice BleDevice, Guid ServiceId, Guid CharacteristicId)
        {
            ICharacteristic characteristic = await GetCharacteristic(((PluginBleDevice)BleDevice).GetRealDevice(), ServiceId, CharacteristicId);
            return await characteristic.ReadAsync();
        }

        /// <summary>
        /// Never completes successfully: it waits, then faults with TimeoutException, so it serves
        /// as the failing side of a Task.WhenAny race.
        /// </summary>
        private static async Task CreateTimeoutTask(int MilliSeconds)
        {
            await Task.Delay(MilliSeconds);
            throw new TimeoutException();
        }

        /// <summary>
        /// Typed variant, for racing against a Task&lt;T&gt;.
        /// </summary>
        private static async Task<T> CreateTimeoutTask<T>(int MilliSeconds)
        {
            await Task.Delay(MilliSeconds);
            throw new TimeoutException();
        }

        public async Task WriteAsync(IBleDevice BleDevice, Guid ServiceId, Guid CharacteristicId, byte[] Data)
        {
            ICharacteristic characteristic = await GetCharacteristic(((PluginBleDevice)BleDevice).GetRealDevice(), ServiceId, CharacteristicId);
            await characteristic.WriteAsync(Data);
        }

        public async Task<Action> SubscribeAsync(IBleDevice BleDevice, Guid ServiceId, Guid CharacteristicId, EventHandler<byte[]> Handler)
        {
            ICharacteristic characteristic = await GetCharacteristic(((PluginBleDevice)BleDevice).GetRealDevice(), ServiceId, CharacteristicId);

            // Adapts the library event to the caller's byte[] handler, passing the
            // characteristic's current value with this adapter as sender.
            void PluginHandler(object Sender, Plugin.BLE.Abstractions.EventArgs.CharacteristicUpdatedEventArgs Args) => Handler?.Invoke(this, Args.Characteristic.Value);

            // Attached before StartUpdatesAsync so no early notification is missed; it is detached
            // again if starting fails.
            characteristic.ValueUpdated += PluginHandler;
            try
            {
                await characteristic.StartUpdatesAsync();
            }
            catch
            {
                characteristic.ValueUpdated -= PluginHandler;
                throw;
            }

            // The Action unsubscribes synchronously and starts StopUpdatesAsync without waiting.
            // The OnlyOnFaulted continuation reads the failure's Exception so it does not stay
            // unobserved.
            return () =>
            {
                characteristic.ValueUpdated -= PluginHandler;
                characteristic.StopUpdatesAsync().ContinueWith(T => { _ = T.Exception; }, TaskContinuationOptions.OnlyOnFaulted);
            };
        }

        /// <summary>
        /// Two lookups in sequence: the service by id, then the characteristic inside that service.
        /// </summary>
        private static async Task<ICharacteristic> GetCharacteristic(IDevice Device, Guid ServiceId, Guid CharacteristicId)
        {
            var service = await Device.GetServiceAsync(ServiceId);
            var characteristic = await service.GetCharacteristicAsync(CharacteristicId);
            return characteristic;
        }
    }
}
