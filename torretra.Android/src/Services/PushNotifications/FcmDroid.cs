/*
 * Receives Firebase Cloud Messaging events, registers the device with an Azure Notification Hub
 * and shows incoming messages as local notifications. Subscribe must run first: it fills the tag
 * and config fields that the Play Services check, hub registration and channel creation read. The
 * token arrives through OnNewToken and, like the channel name, lives in default shared
 * preferences, which the static notification helpers read instead of instance fields. Each
 * received message is also forwarded through MessagingCenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using torretra.Services.Notifications;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.OS;
using AndroidX.Core.App;
using AndroidX.Preference;
using Firebase.Installations;
using Firebase.Messaging;
using Microsoft.AppCenter.Crashes;
using WindowsAzure.Messaging;
using Xamarin.Essentials;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;
using Exception = System.Exception;
using NotificationCompat = AndroidX.Core.App.NotificationCompat;

[assembly: Dependency(typeof(torretra.Android.Services.PushNotifications.FcmDroid))]

namespace torretra.Android.Services.PushNotifications {
    [Service(Exported = false), IntentFilter(new[] {"com.google.firebase.MESSAGING_EVENT"})]
    public class FcmDroid : FirebaseMessagingService, INotificationsPlatform {
        // Stays null until Subscribe runs; SendRegistrationToServer calls ToArray on it.
        private List<string> _SubscriptionTags;
        // Read by key (channel_name, debug_tag, hub_name, connection_string, fcm_template_body); a
        // missing key throws KeyNotFoundException, which the surrounding catch reports.
        private Dictionary<string, string> _PnConfig = new Dictionary<string, string>();

        public void Subscribe(List<string> SubscriptionTags, Dictionary<string, string> PnConfig, string Token) {
            _SubscriptionTags = SubscriptionTags;
            _PnConfig = PnConfig;

            try {
                // Throwing here skips storing, registration and channel creation; the failure only
                // reaches App Center.
                if (!IsPlayServiceAvailable()) {
                    throw new Exception("This device does not have Google Play Services and cannot receive push notifications.");
                }

                // Saved before registering because the static SendLocalNotification reads the
                // channel name from preferences.
                StorePnConfig("channel_name", _PnConfig["channel_name"]);

                // Blocks until hub registration finishes, so the channel is created afterwards.
                SendRegistrationToServer(Token);

                CreateNotificationChannel();
            } catch (Exception e) {
                Crashes.TrackError(e);
            }
        }

        public void DeleteToken() {
            // Runs off the calling thread; only Java exceptions are caught inside.
            Task.Run(() => {
                try {
                    FirebaseInstallations.Instance.Delete();
                } catch (Java.Lang.Exception e) {
                    Crashes.TrackError(e);
                }
            });
        }

        private bool IsPlayServiceAvailable() {
            try {
                int playStatus = GoogleApiAvailabilityLight.Instance.IsGooglePlayServicesAvailable(Platform.AppContext);
                if (playStatus == ConnectionResult.Success) {
                    return true;
                } else {
                    // Both error branches throw only to hit the catch below, so the message is
                    // discarded and the method just returns false.
                    if (GoogleApiAvailabilityLight.Instance.IsUserResolvableError(playStatus)) {
                        throw new Exception($"{_PnConfig["debug_tag"]}: {GoogleApiAvailabilityLight.Instance.GetErrorString(playStatus)}");
                    } else {
                        throw new Exception($"{_PnConfig["debug_tag"]}: This device is not supported");
                    }
                }
            } catch (Exception) {
                return false;
            }
        }

        private void CreateNotificationChannel() {
            // Channels exist from Android 8.0 (API 26); the id and name both use channel_name,
            // matching the id the builder uses in SendLocalNotification.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O) {
                var notificationChannel = new NotificationChannel(_PnConfig["channel_name"], _PnConfig["channel_name"], NotificationImportance.Default) {
                    Description = string.Empty
                };

                var manager = (NotificationManager) Platform.AppContext.GetSystemService(NotificationService);
                manager?.CreateNotificationChannel(notificationChannel);
            }
        }

        public override void OnMessageReceived(RemoteMessage RemoteMessage) {
            try {
                base.OnMessageReceived(RemoteMessage);

                //Data
                var data = RemoteMessage.Data.ToDictionary(Data => Data.Key, Data => Data.Value);

                //Title and Body
                data["title"] = !string.IsNullOrEmpty(RemoteMessage.GetNotification()?.Title) ? RemoteMessage.GetNotification().Title : data.GetValueOrDefault("title", "");
                data["body"] = !string.IsNullOrEmpty(RemoteMessage.GetNotification()?.Body) ? RemoteMessage.GetNotification().Body : data.GetValueOrDefault("body", "");

                SendLocalNotification(data.GetValueOrDefault("title"), data.GetValueOrDefault("body"));

                // Subscribers get the merged dictionary, title and body included, with
                // Application.Current as sender.
                MessagingCenter.Send(Application.Current, "OnMessageReceived", data);
            } catch (Exception e) {
                Crashes.TrackError(e);
            }
        }

        public override void OnNewToken(string Token) {
            // Empty tokens are ignored so a stored token is kept.
            if (!string.IsNullOrEmpty(Token)) {
                StorePnConfig("token", Token);
            }
        }

        public string GetToken() {
            return GetValuePnConfig("token");
        }

        private void SendRegistrationToServer(string Token) {
            // Errors are caught inside the task, so the trailing Wait blocks the caller but never
            // surfaces them.
            Task.Run(() => {
                try {
                    var hub = new NotificationHub(_PnConfig["hub_name"],
                        _PnConfig["connection_string"],
                        Platform.AppContext);
                    // The handle returned by the native registration is reused for the template
                    // registration with the same tags.
                    var pnsHandle = hub.Register(Token,
                            _SubscriptionTags.ToArray())
                        .PNSHandle;
                    hub.RegisterTemplate(pnsHandle,
                        "defaultTemplate",
                        _PnConfig["fcm_template_body"],
                        _SubscriptionTags.ToArray());
                } catch (Exception e) {
                    Crashes.TrackError(e);
                }
            }).Wait();
        }

        private static void SendLocalNotification(string Title, string Body) {
            try {
                var intent = new Intent(Platform.AppContext, typeof(MainActivity));
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.PutExtra("message", Body);

                // From Android 12 (API 31) a pending intent must declare mutability, so Immutable
                // is used there and OneShot below.
                var flags = Build.VERSION.SdkInt >= BuildVersionCodes.S ? PendingIntentFlags.Immutable : PendingIntentFlags.OneShot;

                var pendingIntent = PendingIntent.GetActivity(Platform.AppContext, 0, intent, flags);

                var smallIcon = GetValuePnConfig("channel_name") == "focus_testride" ? Resource.Drawable.notification_icon_focus : Resource.Drawable.notification_icon;
                var notificationBuilder = new NotificationCompat.Builder(Platform.AppContext, GetValuePnConfig("channel_name")).SetContentTitle(Title).SetSmallIcon(smallIcon).SetContentText(Body).SetAutoCancel(true).SetShowWhen(false).SetContentIntent(pendingIntent);

                var notificationManager = NotificationManager.FromContext(Platform.AppContext);
                // Fixed id 0, so each new notification replaces the previous one.
                notificationManager?.Notify(0, notificationBuilder.Build());
            } catch (Exception e) {
                Crashes.TrackError(e);
            }
        }

        private static void StorePnConfig(string Key, string Value) {
            var editor = PreferenceManager.GetDefaultSharedPreferences(Platform.AppContext).Edit();
            // A null editor means the value is silently not stored.
            if (editor == null) return;
            editor.PutString(Key, Value);
            // Commit writes synchronously, so a later read sees the value.
            editor.Commit();
        }

        private static string GetValuePnConfig(string Key) {
            // An unknown key yields an empty string, never null.
            return PreferenceManager.GetDefaultSharedPreferences(Platform.AppContext).GetString(Key, string.Empty);
        }
    }
}
