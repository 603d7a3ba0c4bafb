/*
 * Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: the activity that hosts a
 * Xamarin.Forms app. LoadApplication makes the app current and gives it a Platform, which shows
 * its pages; the activity's lifecycle starts the app on the first OnStart, puts it to sleep on
 * OnPause and resumes it on the OnResume after. An intent that views a link (on LoadApplication
 * or OnNewIntent) is the app link Application.OnAppLinkRequestReceived gets. Back goes to the
 * app's main page first; when it does not handle it, the activity finishes, as on a phone.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        Application _application;
        Platform _platform;
        bool _started;
        bool _paused;

        public static int TabLayoutResource { get; set; }

        public static int ToolbarResource { get; set; }

        protected void LoadApplication(Application Application)
        {
            _application = Application;
            Xamarin.Forms.Application.Current = Application;
            _platform = new Platform(this);
            CheckForAppLink(Intent);
        }

        protected override void OnCreate(Bundle SavedInstanceState)
        {
            base.OnCreate(SavedInstanceState);
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (_started)
                return;
            _started = true;
            _application?.SendStart();
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (!_paused)
                return;
            _paused = false;
            _application?.SendResume();
        }

        protected override void OnPause()
        {
            base.OnPause();
            _paused = true;
            _application?.SendSleep();
        }

        protected override void OnDestroy()
        {
            _platform?.Dispose();
            base.OnDestroy();
        }

        protected override void OnNewIntent(Intent Intent)
        {
            base.OnNewIntent(Intent);
            CheckForAppLink(Intent);
        }

        public override void OnBackPressed()
        {
            if (_application?.MainPage?.SendBackButtonPressed() == true)
                return;
            base.OnBackPressed();
        }

        public override void OnRequestPermissionsResult(int RequestCode, string[] Permissions, Permission[] GrantResults)
        {
            base.OnRequestPermissionsResult(RequestCode, Permissions, GrantResults);
        }

        void CheckForAppLink(Intent Intent)
        {
            if (Intent?.Action == Intent.ActionView && Intent.Data != null)
                _application?.SendOnAppLinkRequestReceived(new Uri(Intent.DataString));
        }
    }
}
