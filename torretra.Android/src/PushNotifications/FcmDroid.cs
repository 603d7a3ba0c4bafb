/*
 * Registers the device's Firebase token with an Azure Notification Hub and turns incoming Firebase
 * messages into local notifications. Subscribe keeps the tags and configuration, checks Google
 * Play Services, stores the channel name, registers the token and creates the notification
 * channel. OnNewToken and GetToken share the token through shared preferences, and
 * OnMessageReceived forwards merged message data through MessagingCenter.
 */
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.OS;
using AndroidX.Core.App;
using AndroidX.Preference;
using Firebase;
using Firebase.Iid;
using Firebase.Messaging;
using Java.Lang;
using torretra.Services.PushNotifications;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WindowsAzure.Messaging;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace torretra.Android.PushNotifications
{
    [Service] [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FcmDroid : FirebaseMessagingService, IPnsToPlatform
    {
        private Dictionary<string, string> _PnConfig = new Dictionary<string, string>();
        private List<string> _SubscriptionTags;

        public void Subscribe(List<string> SubscriptionTags, Dictionary<string, string> PnConfig, string Token)
        {
            _SubscriptionTags = SubscriptionTags;
            _PnConfig = PnConfig;

            // Any exception from this block, including a missing configuration key or unavailable
            // Play Services, is caught and Subscribe returns without reporting it; the later steps
            // are then skipped.
            try
            {
                if (!IsPlayServiceAvailable()) { throw new System.Exception("This device does not have Google Play Services and cannot receive push notifications."); }

                // The static notification code reads the channel name from shared preferences
                // rather than _PnConfig, so it has to be stored here before messages arrive.
                StorePnConfig("channel_name", _PnConfig["channel_name"]);
                SendRegistrationToServer(Token);
                CreateNotificationChannel();
            }
            catch (System.Exception)
            {
            }
        }

        public void DeleteToken()
        {
            // Runs in the background and is not awaited, so DeleteToken returns before the
            // instance ID is deleted; Java exceptions from the deletion are ignored.
            Task.Run(() =>
            {
                try
                {
                    FirebaseInstanceId.GetInstance(FirebaseApp.Instance).DeleteInstanceId();
                }
                catch (Java.Lang.Exception)
                {
                }
            });
        }

        private bool IsPlayServiceAvailable()
        {
            try
            {
                var resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(Xamarin.Essentials.Platform.AppContext);

                // Exceptions thrown here only route to the catch below, which discards their
                // messages and returns false; a missing debug_tag key ends the same way.
                if (resultCode != ConnectionResult.Success)
                {
                    if (GoogleApiAvailability.Instance.IsUserResolvableError(resultCode)) throw new System.Exception(this._PnConfig["debug_tag"] + ": " + GoogleApiAvailability.Instance.GetErrorString(resultCode));
                    else throw new System.Exception(this._PnConfig["debug_tag"] + ": This device is not supported");
                }

                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        private void CreateNotificationChannel()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                // Channels exist only from API level 26; the configured channel name serves as
                // both channel ID and visible name, and SendLocalNotification looks the channel up
                // by that ID.
                var channel = new NotificationChannel(_PnConfig["channel_name"], _PnConfig["channel_name"], NotificationImportance.Default)
                {
                    Description = string.Empty
                };
                ((NotificationManager)Xamarin.Essentials.Platform.AppContext.GetSystemService(Context.NotificationService))?.CreateNotificationChannel(channel);
            }
        }

        public override void OnMessageReceived(RemoteMessage RemoteMessage)
        {
            base.OnMessageReceived(RemoteMessage);

            var AllDataInMessage = RemoteMessage.Data.ToDictionary(Data => Data.Key, Data => Data.Value);
            // A non-empty title in the notification payload wins over a data entry named title; if
            // both are absent the value is an empty string. Body follows the same rule.
            AllDataInMessage["title"] = !string.IsNullOrEmpty(RemoteMessage.GetNotification()?.Title) ? RemoteMessage.GetNotification().Title : AllDataInMessage.GetValueOrDefault("title", "");
            AllDataInMessage["body"] = !string.IsNullOrEmpty(RemoteMessage.GetNotification()?.Body) ? RemoteMessage.GetNotification().Body : AllDataInMessage.GetValueOrDefault("body", "");
            SendLocalNotification(AllDataInMessage.GetValueOrDefault("title"), AllDataInMessage.GetValueOrDefault("body"));

            global::Xamarin.Forms.MessagingCenter.Send(Xamarin.Forms.Application.Current, "OnMessageReceived", AllDataInMessage);
        }

        public override void OnNewToken(string Token)
        {
            if (!string.IsNullOrEmpty(Token)) { StorePnConfig("token", Token); }
        }

        public string GetToken()
        {
            return GetValuePnConfig("token");
        }

        private void SendRegistrationToServer(string Token)
        {
            // Wait blocks the caller until the native and template registrations finish; failures
            // inside, such as a missing hub_name or connection_string key, are swallowed.
            Task.Run(() =>
            {
                try
                {
                    NotificationHub hub = new NotificationHub(_PnConfig["hub_name"], _PnConfig["connection_string"], Xamarin.Essentials.Platform.AppContext);
                    string registrationId = hub.Register(Token, _SubscriptionTags.ToArray()).PNSHandle;

                    hub.RegisterTemplate(registrationId, _PnConfig["defaultTemplate"], _PnConfig["fcm_template_body"], _SubscriptionTags.ToArray());
                }
                catch (System.Exception)
                {
                }
            }).Wait();
        }

        private static void SendLocalNotification(string Title, string Body)
        {
            try
            {
                var intent = new Intent(Xamarin.Essentials.Platform.AppContext, typeof(MainActivity));
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.PutExtra("message", Body);
                // OneShot lets the pending intent fire only once; ClearTop closes activities above
                // an existing MainActivity instead of stacking a new one.
                var pendingIntent = PendingIntent.GetActivity(Xamarin.Essentials.Platform.AppContext, 0, intent, PendingIntentFlags.OneShot);

                var notificationBuilder = new NotificationCompat.Builder(Xamarin.Essentials.Platform.AppContext, GetValuePnConfig("channel_name"))
                    .SetContentTitle(Title)
                    .SetSmallIcon((GetValuePnConfig("channel_name") == "groupservices") ? Resource.Drawable.icon_mgs : Resource.Drawable.icon)
                    .SetContentText(Body)
                    .SetAutoCancel(true)
                    .SetShowWhen(false)
                    .SetContentIntent(pendingIntent);

                // Notification ID 0 is reused for every message, so each new notification replaces
                // the one still showing.
                NotificationManager.FromContext(Xamarin.Essentials.Platform.AppContext)?.Notify(0, notificationBuilder.Build());
            }
            catch (System.Exception)
            {
            }
        }

        private static void StorePnConfig(string Key, string Value)
        {
            ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(Xamarin.Essentials.Platform.AppContext).Edit();

            if (editor == null) { return; }

            editor.PutString(Key, Value);
            editor.Commit();
        }

        private static string GetValuePnConfig(string Key)
        {
            // Returns an empty string when the key was never stored, such as before the first
            // OnNewToken.
            return PreferenceManager.GetDefaultSharedPreferences(Xamarin.Essentials.Platform.AppContext).GetString(Key, string.Empty);
        }
    }
}
