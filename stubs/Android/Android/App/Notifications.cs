/*
 * Stand-in for Android.App.Notification, NotificationChannel, NotificationManager and PendingIntent
 * of Mono.Android. NotificationManager.Notify hands the notification to the OS (SystemServer) to
 * show; a notification keeps its title and text in Extras under ExtraTitle and ExtraText. Channels
 * are kept by id.
 */
using System;
using System.Collections.Concurrent;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public class Notification : Java.Lang.Object
    {
        public const string ExtraTitle = "android.title";
        public const string ExtraText = "android.text";

        public Bundle Extras { get; } = new Bundle();
    }

    public enum NotificationImportance
    {
        None = 0,
        Min = 1,
        Low = 2,
        Default = 3,
        High = 4
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string Id, string Name, NotificationImportance Importance)
        {
            this.Id = Id;
        }

        public string Id { get; }

        public string Description { get; set; }
    }

    public class NotificationManager : Java.Lang.Object
    {
        static readonly ConcurrentDictionary<string, NotificationChannel> _channels = new ConcurrentDictionary<string, NotificationChannel>();

        public static NotificationManager FromContext(Context Context) => (NotificationManager)Context.GetSystemService(Context.NotificationService);

        public void CreateNotificationChannel(NotificationChannel Channel)
        {
            _channels[Channel.Id] = Channel;
        }

        public void Notify(int Id, Notification Notification)
        {
            SystemServer.Current?.Notify(Id, Notification);
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
        Immutable = 0x4000000
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        public static PendingIntent GetActivity(Context Context, int RequestCode, Intent Intent, PendingIntentFlags Flags) => new PendingIntent();
    }
}
