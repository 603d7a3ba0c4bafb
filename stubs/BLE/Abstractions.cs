// Stand-in for the value types, event arguments, exception and extension of Plugin.BLE (Plugin.BLE.Abstractions.*).
using System;
using System.Diagnostics.CodeAnalysis;
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE.Abstractions
{
    public struct ConnectParameters
    {
        public ConnectParameters(bool autoconnect = false, bool forceBleTransport = false)
        {
        }
    }

    /// <summary>The advertising data types, numbered as in the Bluetooth assigned numbers.</summary>
    public enum AdvertisementRecordType
    {
        ServiceData = 0x16,
        ManufacturerSpecificData = 0xFF
    }

    [ExcludeFromCodeCoverage]
    public class AdvertisementRecord
    {
        public AdvertisementRecord(AdvertisementRecordType Type, byte[] Data)
        {
            this.Type = Type;
            this.Data = Data;
        }

        public AdvertisementRecordType Type { get; }

        public byte[] Data { get; }
    }
}

namespace Plugin.BLE.Abstractions.EventArgs
{
    [ExcludeFromCodeCoverage]
    public class DeviceEventArgs : System.EventArgs
    {
        public IDevice Device { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class DeviceErrorEventArgs : DeviceEventArgs
    {
    }

    [ExcludeFromCodeCoverage]
    public class BluetoothStateChangedArgs : System.EventArgs
    {
        public BluetoothStateChangedArgs(BluetoothState NewState)
        {
            this.NewState = NewState;
        }

        public BluetoothState NewState { get; }
    }

    [ExcludeFromCodeCoverage]
    public class CharacteristicUpdatedEventArgs : System.EventArgs
    {
        public CharacteristicUpdatedEventArgs(ICharacteristic Characteristic)
        {
            this.Characteristic = Characteristic;
        }

        public ICharacteristic Characteristic { get; }
    }
}

namespace Plugin.BLE.Abstractions.Exceptions
{
    [ExcludeFromCodeCoverage]
    public class DeviceConnectionException : Exception
    {
        public DeviceConnectionException(string Message) : base(Message)
        {
        }
    }
}

namespace Plugin.BLE.Abstractions.Extensions
{
    [ExcludeFromCodeCoverage]
    public static class ByteArrayExtensions
    {
        /// <summary>The bytes as hex pairs joined by dashes, e.g. "0A-FF".</summary>
        public static string ToHexString(this byte[] Bytes)
        {
            return Bytes == null ? string.Empty : BitConverter.ToString(Bytes);
        }
    }
}
