/*
 * Stand-in for Android.Bluetooth.BluetoothDevice, BluetoothGatt, BluetoothGattCharacteristic,
 * BluetoothGattDescriptor and BluetoothManager of Mono.Android: opaque Java objects that the lock
 * SDK binding passes on.
 */
using System;
using Android.Runtime;

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
    public sealed class BluetoothDevice : Java.Lang.Object
    {
        public BluetoothDevice(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("android/bluetooth/BluetoothGatt", DoNotGenerateAcw = true)]
    public sealed class BluetoothGatt : Java.Lang.Object
    {
        public BluetoothGatt(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("android/bluetooth/BluetoothGattCharacteristic", DoNotGenerateAcw = true)]
    public class BluetoothGattCharacteristic : Java.Lang.Object
    {
        public BluetoothGattCharacteristic(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("android/bluetooth/BluetoothGattDescriptor", DoNotGenerateAcw = true)]
    public class BluetoothGattDescriptor : Java.Lang.Object
    {
        public BluetoothGattDescriptor(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("android/bluetooth/BluetoothManager", DoNotGenerateAcw = true)]
    public sealed class BluetoothManager : Java.Lang.Object
    {
        public BluetoothManager(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
