/*
 * Portrait launcher activity with a splash theme that immediately starts MainActivity and finishes
 * itself, so it is not kept on the back stack.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace torretra.Android {
    [Activity(Theme = "@style/Theme.SplashFocusTestride", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : Activity {
        protected override void OnCreate(Bundle? SavedInstanceState) {
            base.OnCreate(SavedInstanceState);

            StartActivity(typeof(MainActivity));
            Finish();
        }
    }
}
