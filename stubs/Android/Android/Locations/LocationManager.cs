/*
 * Stand-in for Android.Locations.LocationManager of Mono.Android: the phone's location
 * settings, with GPS and network location on.
 */
namespace Android.Locations
{
    public sealed class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";
        public const string ProvidersChangedAction = "android.location.PROVIDERS_CHANGED";

        public bool IsProviderEnabled(string Provider) => Provider == GpsProvider || Provider == NetworkProvider;
    }
}
