/*
 * Reports whether the GPS location provider is switched on, asking Android's LocationManager on
 * each call.
 */
using Android.App;
using Android.Locations;
using torretra.Framework.CheckLocationStatus;

namespace torretra.Android.Services
{
    public class CheckLocationStatus : ICheckLocationStatusOnAndroid
    {
        public bool IsLocationEnabledOnlyForAndroid()
        {
            bool isLocationEnabled = false;
            // Only the GPS provider is checked, so a device with only network location enabled
            // yields false.
            if (!((LocationManager)Application.Context.GetSystemService(global::Android.Content.Context.LocationService)).IsProviderEnabled(LocationManager.GpsProvider))
            {
                isLocationEnabled = false;
            }
            else
            {
                isLocationEnabled = true;
            }
            return isLocationEnabled;
        }
    }
}
