/*
 * The Android entry activity builds the Autofac container, starts AppCenter crash and analytics
 * reporting, listens for location provider changes, and initializes Forms, Essentials, image
 * caching, barcode scanning and popups before loading the App resolved from the container.
 * Notification extras are turned into a string dictionary and published through MessagingCenter.
 * OnStart replays the launch intent this way and then clears its extras. Permission results and
 * back presses are passed to the libraries before the base activity handles them.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Autofac;
using FFImageLoading.Forms.Platform;
using Daltetia.Droid;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using torretra.Services.AppConfig;
using Rg.Plugins.Popup;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Obrevan.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZXing.Net.Mobile.Android;
using ZXing.Net.Mobile.Forms.Android;

namespace torretra.Android
{
    /// <summary>
    /// SingleTask keeps one instance, so later intents reach OnNewIntent instead of creating a new
    /// activity. The listed configuration changes are handled without recreating it.
    /// </summary>
    [Activity(LaunchMode = LaunchMode.SingleTask, Name = "my.activity", Exported = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : FormsAppCompatActivity
    {
        /// <summary>
        /// Static, and replaced on every OnCreate. It supplies the app config, the token refresh
        /// handler and the App.
        /// </summary>
        private static IContainer _container;
        private torretra.Android.Presentation.ViewModels.HelpFeedback.LocationReceiver _LocationReceiver;

        protected override void OnCreate(Bundle SavedInstanceState)
        {
            // Necessary for dependency injection using Autofac
            _container = new ContainerSetup().CreateContainer();

            // Initialize AppCenter
            AppCenter.Start(_container.Resolve<IAppConfigService>().AppCenterAppSecretAndroid, typeof(Crashes), typeof(Analytics));

            // Both layouts are set before base.OnCreate, which is when the Forms activity reads
            // them.
            FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
            FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;
            //Register LocationReceiver
            _LocationReceiver = new torretra.Android.Presentation.ViewModels.HelpFeedback.LocationReceiver();
            // Registered on every OnCreate and unregistered in OnDestroy, so registrations stay
            // paired.
            RegisterReceiver(_LocationReceiver, new IntentFilter(global::Android.Locations.LocationManager.ProvidersChangedAction));

            //Register Popup
            base.OnCreate(SavedInstanceState);
            Popup.Init(this);

            // Xamarin.Forms Initialization
            Forms.Init(this, SavedInstanceState);

            // Initialize XamarinEssentials, required due to use of version>=1.7.0
            Xamarin.Essentials.Platform.Init(this, SavedInstanceState);

            // Initialize FFImageLoading
            CachedImageRenderer.Init(true);

            // ZXing Initialization
            ZXing.Mobile.MobileBarcodeScanner.Initialize(Application);
            ZXing.Net.Mobile.Forms.Android.Platform.Init();

            // Catch unhandled exceptions and handle them
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
            TaskScheduler.UnobservedTaskException += TaskSchedulerOnUnobservedTaskException;
            
            // Both platform singletons are registered before LoadApplication, so they are in place
            // when the App starts.
            DependencyService.RegisterSingleton<Obrevan.IObrevan>(new Obrevan.Droid.Obrevan(Application, _container.Resolve<Obrevan.ITokenRefreshHandler>()));
            DependencyService.RegisterSingleton<Daltetia.IDaltetia>(new Daltetia.Droid.Daltetia(Application));

            LoadApplication(_container.Resolve<App>());
        }

        protected override void OnDestroy()
        {
            // Clearing the field afterwards means a second OnDestroy skips UnregisterReceiver
            // rather than unregistering twice.
            if (_LocationReceiver != null)
            {
                UnregisterReceiver(_LocationReceiver);
                _LocationReceiver = null;
            }
            base.OnDestroy();
        }

        public override void OnRequestPermissionsResult(int RequestCode, string[] Permissions, [GeneratedEnum] Permission[] GrantResults)
        {
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(RequestCode, Permissions, GrantResults);
            PermissionsHandler.OnRequestPermissionsResult(RequestCode, Permissions, GrantResults);
            base.OnRequestPermissionsResult(RequestCode, Permissions, GrantResults);
        }

        private static void TaskSchedulerOnUnobservedTaskException(object Sender, UnobservedTaskExceptionEventArgs UnobservedTaskExceptionEventArgs)
        {
        }

        private static void CurrentDomainOnUnhandledException(object Sender, UnhandledExceptionEventArgs UnhandledExceptionEventArgs)
        {
        }

        /// <summary>
        /// Invoked when already running instance receives a new intent
        /// </summary>
        /// <param name="DroidIntent"></param>
        protected override void OnNewIntent(Intent DroidIntent)
        {
            try
            {
                // Without extras nothing is published. Each missing or empty extra becomes "", so
                // an intent carrying only navigate_to="x" gives title "", body "" and navigate_to
                // "x".
                if (DroidIntent.Extras != null)
                {
                    var Data = new Dictionary<string, string>
                    {
                        {"title", !string.IsNullOrEmpty(DroidIntent.GetStringExtra("inner_title")) ? DroidIntent.GetStringExtra("inner_title") : "" },
                        {"body", !string.IsNullOrEmpty(DroidIntent.GetStringExtra("inner_body")) ? DroidIntent.GetStringExtra("inner_body") : "" },
                        {"navigate_to", !string.IsNullOrEmpty(DroidIntent.GetStringExtra("navigate_to")) ? DroidIntent.GetStringExtra("navigate_to") : "" }
                    };

                    // Subscribers must use the "OnMessageReceived" message name,
                    // Application.Current as sender type and a Dictionary<string, string>
                    // argument.
                    MessagingCenter.Send(Xamarin.Forms.Application.Current, "OnMessageReceived", Data);
                }
                base.OnNewIntent(DroidIntent);
            }
            catch (Exception Exception)
            {
                // Any failure, including a null intent, is recorded only as an event named by its
                // message. base.OnNewIntent is skipped in that case.
                Analytics.TrackEvent(Exception.Message);
            }
        }

        protected override void OnStart()
        {
            base.OnStart();
            // OnStart runs on every return to the foreground. Clearing the extras afterwards means
            // later starts publish nothing unless a new intent supplies extras.
            this.OnNewIntent(this.Intent);
            this.Intent?.ReplaceExtras((Bundle)null);
        }

        /// <summary>
        /// Called when back button is pressed
        /// </summary>
        public override void OnBackPressed()
        {
            // The popup plugin gets the back press first. The activity's own back handling runs
            // only through this callback.
            Popup.SendBackPressed(() => { base.OnBackPressed(); });
        }
    }
}
