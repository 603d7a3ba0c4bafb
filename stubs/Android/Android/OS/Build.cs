/*
 * Stand-in for Android.OS.Build and BuildVersionCodes of Mono.Android: the phone runs Android 13
 * (API level 33), as the Essentials stand-in reports.
 */
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        O = 26,
        S = 31,
        Tiramisu = 33
    }

    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }
}
