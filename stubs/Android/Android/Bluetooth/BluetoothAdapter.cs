/*
 * Stand-in for Android.Bluetooth.BluetoothAdapter of Mono.Android: the phone's Bluetooth radio, on,
 * with its LE scanner.
 */
using Android.Bluetooth.LE;

namespace Android.Bluetooth
{
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();

        public BluetoothLeScanner BluetoothLeScanner { get; } = new BluetoothLeScanner();
    }
}
