/*
 * Stand-in for AndroidX.Core.App.NotificationCompat.Builder and NotificationManagerCompat (package
 * Xamarin.AndroidX.Core): builds an Android.App.Notification; notifications are allowed on this
 * phone, as every permission is granted.
 */
using Android.App;
using Android.Content;

namespace AndroidX.Core.App
{
    public static class NotificationCompat
    {
        public class Builder : Java.Lang.Object
        {
            readonly Notification _notification = new Notification();

            public Builder(Context Context, string ChannelId)
            {
            }

            public Builder SetContentTitle(string Title)
            {
                _notification.Extras.PutString(Notification.ExtraTitle, Title);
                return this;
            }

            public Builder SetContentText(string Text)
            {
                _notification.Extras.PutString(Notification.ExtraText, Text);
                return this;
            }

            public Builder SetSmallIcon(int Icon) => this;

            public Builder SetAutoCancel(bool AutoCancel) => this;

            public Builder SetShowWhen(bool Show) => this;

            public Builder SetContentIntent(PendingIntent Intent) => this;

            public Notification Build() => _notification;
        }
    }

    public sealed class NotificationManagerCompat : Java.Lang.Object
    {
        public static NotificationManagerCompat From(Context Context) => new NotificationManagerCompat();

        public bool AreNotificationsEnabled() => true;
    }
}
