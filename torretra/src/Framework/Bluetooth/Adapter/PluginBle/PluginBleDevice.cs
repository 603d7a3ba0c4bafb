/*
 * Immutable snapshot that wraps a Plugin.BLE IDevice as an IBleDevice. The static factory copies
 * the id and name and pulls the payloads of the first service-data and manufacturer-data
 * advertisement records. It keeps the library device so the adapter can later connect to it and
 * run GATT calls on it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;

namespace torretra.Framework.Bluetooth.Adapter.PluginBle
{
    [ExcludeFromCodeCoverage]
    public class PluginBleDevice : IBleDevice
    {
        public Guid DeviceId { get; }
        public string Name { get; }
        public byte[] ManufacturerData { get; }
        public byte[] ServiceData { get; }

        private readonly IDevice _RealDevice;

        /// <summary>
        /// Private, so instances come only from FromPluginBleDevice.
        /// </summary>
        private PluginBleDevice(Guid DeviceId, string Name, byte[] ManufacturerData, byte[] ServiceData, IDevice RealDevice)
        {
            this.DeviceId = DeviceId;
            this.Name = Name;
            this.ManufacturerData = ManufacturerData;
            this.ServiceData = ServiceData;
            _RealDevice = RealDevice;
        }

        /// <summary>
        /// Runs both during scanning, for each filtered candidate, and for the final result, so
        /// each call builds a fresh wrapper.
        /// </summary>
        public static PluginBleDevice FromPluginBleDevice(IDevice Device)
        {
            byte[] manufacturerData = ExtractManufacturerData(Device);
            byte[] serviceData = ExtractServiceData(Device);

            return new PluginBleDevice(Device.Id, Device.Name, manufacturerData, serviceData, Device);
        }

        /// <summary>
        /// Uses only the first ServiceData record. With no such record it returns an empty array,
        /// so callers such as KontaktIoBeacon can read Length directly.
        /// </summary>
        private static byte[] ExtractServiceData(IDevice Device)
        {
            byte[] returnValue = new byte[] { };

            // Fetch service data from the advertisement since we can't read it by known GATT methods.
            AdvertisementRecord recordServiceData = Device.AdvertisementRecords.FirstOrDefault(Ar => AdvertisementRecordType.ServiceData.Equals(Ar.Type));
            if (recordServiceData != null)
            {
                returnValue = recordServiceData.Data;
            }

            return returnValue;
        }

        /// <summary>
        /// Same lookup for the first ManufacturerSpecificData record, again falling back to an
        /// empty array.
        /// </summary>
        private static byte[] ExtractManufacturerData(IDevice Device)
        {
            byte[] returnValue = new byte[] { };

            // Fetch manufacturer data from the advertisement, e.g battery
            AdvertisementRecord recordManufacturerData = Device.AdvertisementRecords.FirstOrDefault(Ar => (AdvertisementRecordType.ManufacturerSpecificData).Equals(Ar.Type));
            if (recordManufacturerData != null)
            {
                returnValue = recordManufacturerData.Data;
            }

            return returnValue;
        }

        /// <summary>
        /// Exposes the wrapped library device; the adapter casts IBleDevice back to this type to
        /// reach it.
        /// </summary>
        public IDevice GetRealDevice()
        {
            return _RealDevice;
        }
    }
}
