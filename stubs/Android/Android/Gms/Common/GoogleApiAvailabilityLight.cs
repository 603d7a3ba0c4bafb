/*
 * Stand-in for Android.Gms.Common.GoogleApiAvailabilityLight and ConnectionResult (package
 * Xamarin.GooglePlayServices.Basement): Google Play services are installed and up to date.
 */
using Android.Content;

namespace Android.Gms.Common
{
    public static class ConnectionResult
    {
        public const int Success = 0;
    }

    public class GoogleApiAvailabilityLight : Java.Lang.Object
    {
        public static GoogleApiAvailabilityLight Instance { get; } = new GoogleApiAvailabilityLight();

        public int IsGooglePlayServicesAvailable(Context Context) => ConnectionResult.Success;

        public bool IsUserResolvableError(int ErrorCode) => false;

        public string GetErrorString(int ErrorCode) => ErrorCode == ConnectionResult.Success ? "SUCCESS" : "UNKNOWN_ERROR_CODE";
    }
}
