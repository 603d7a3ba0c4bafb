/*
 * Stand-in for Android.App.Notification, NotificationChannel, NotificationManager and PendingIntent
 * of Mono.Android. NotificationManager.Notify hands the notification to the OS (SystemServer) to
 * show; a notification keeps its title and text in Extras under ExtraTitle and ExtraText, and
 * ContentIntent.Send() does what a tap on it does. Channels are kept by id.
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

        public PendingIntent ContentIntent { get; set; }

        public string ChannelId { get; set; }

        public int Icon { get; set; }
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
            this.Name = Name;
            this.Importance = Importance;
        }

        public string Id { get; }

        public string Name { get; }

        public NotificationImportance Importance { get; }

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
        readonly Context _context;
        readonly Intent _intent;

        PendingIntent(Context Context, Intent Intent)
        {
            _context = Context;
            _intent = Intent;
        }

        public static PendingIntent GetActivity(Context Context, int RequestCode, Intent Intent, PendingIntentFlags Flags) => new PendingIntent(Context, Intent);

        /// <summary>Starts the activity with the intent, as a tap on the notification does.</summary>
        public void Send()
        {
            _context.StartActivity(_intent);
        }
    }
}
