/*
 * Stand-in for Android.Manifest.Permission and Android.Resource of Mono.Android: the platform's
 * permission names, and the platform's own resource ids (android.R) with their values.
 */
namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string BluetoothAdvertise = "android.permission.BLUETOOTH_ADVERTISE";
            public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
            public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
        }
    }

    public static class Resource
    {
        public static class Attribute
        {
            public const int StateChecked = 16842912;
        }

        public static class String
        {
            public const int Cancel = 17039360;
            public const int Ok = 17039370;
        }
    }
}
