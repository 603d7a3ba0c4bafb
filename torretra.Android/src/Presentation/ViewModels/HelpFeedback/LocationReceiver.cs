/*
 * Turns the system broadcast about location providers changing into a Xamarin.Forms
 * MessagingCenter "UpdateTechnicalInfos" message whose bool argument says whether the GPS provider
 * is enabled.
 */
using Android.App;
using Android.Content;
using Android.Locations;
using torretra.Presentation.ViewModels.HelpFeedback;
using Xamarin.Forms;
using Application = Android.App.Application;

namespace torretra.Android.Presentation.ViewModels.HelpFeedback {
    [BroadcastReceiver(Enabled = true, Exported = false), IntentFilter(new[] {LocationManager.ProvidersChangedAction})]
    public class LocationReceiver : BroadcastReceiver {
        public OnAndroidProviderChanged OnAndroidProviderChanged;

        public override void OnReceive(Context? Context, Intent? Intent) {
            bool gpsEnabled;
            LocationManager? locationManager = (LocationManager?) Application.Context.GetSystemService(Context.LocationService);
            // GPS counts as disabled only when the location manager is obtained and reports GPS
            // off; a null manager falls through to true.
            if (locationManager != null && !locationManager.IsProviderEnabled(LocationManager.GpsProvider)) {
                gpsEnabled = false;
            } else {
                gpsEnabled = true;
            }

            if (Intent.Action == LocationManager.ProvidersChangedAction) {
                MessagingCenter.Send(new TechnicalInfosMessage(), "UpdateTechnicalInfos", gpsEnabled);
            }
        }
    }
}
