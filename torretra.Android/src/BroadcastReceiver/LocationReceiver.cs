/*
 * Listens for location-provider change broadcasts and republishes whether the GPS provider is
 * enabled. OnReceive asks the system LocationManager through the application context, then sends
 * the flag with an AppInfoMessage under "UpdateAppInfos" via MessagingCenter, so subscribers there
 * can refresh their state.
 */
using Android.App;
using Location = Android.Locations.Location;
using Context = Android.Content.Context;
using Intent = Android.Content.Intent;
using torretra.Pages.Settings.AppInfos;
using System;
using Xamarin.Forms;
using Locations = Android.Locations;

public delegate void OnAndroidProviderChanged(bool IsLocationEnabled);

namespace torretra.Android.BroadcastReceiver
{
    [global::Android.Content.BroadcastReceiver(Enabled = true, Exported = false)]
    [IntentFilter(new[] { Locations.LocationManager.ProvidersChangedAction })]
    public class LocationReceiver : global::Android.Content.BroadcastReceiver
    {
        public OnAndroidProviderChanged OnAndroidProviderChanged;

        public override void OnReceive(Context Context, Intent Intent)
        {
            bool isLocationEnabled = false;
            if (!((Locations.LocationManager)global::Android.App.Application.Context.GetSystemService(Context.LocationService)).IsProviderEnabled(Locations.LocationManager.GpsProvider))
                isLocationEnabled = false;
            else
            {
                isLocationEnabled = true;
            }

            // The flag is computed for every intent, but only a providers-changed action is
            // forwarded.
            if (Intent.Action == Locations.LocationManager.ProvidersChangedAction)
            {
                MessagingCenter.Send(new AppInfoMessage(), "UpdateAppInfos", isLocationEnabled);
            }
        }
    }
}
