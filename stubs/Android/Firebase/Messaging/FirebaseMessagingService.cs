/*
 * Stand-in for Firebase.Messaging.FirebaseMessagingService and RemoteMessage (package
 * Xamarin.Firebase.Messaging). No Firebase server can be had: the phone host plays it, making the
 * app's messaging service and calling OnNewToken with a new registration token and
 * OnMessageReceived with each push message, off the main thread as Firebase does.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Service
    {
        public override IBinder OnBind(Intent Intent) => null;

        public virtual void OnMessageReceived(RemoteMessage Message)
        {
        }

        public virtual void OnNewToken(string Token)
        {
        }
    }

    public sealed class RemoteMessage : Java.Lang.Object
    {
        readonly Notification _notification;

        /// <summary>The stand-in's own: a message with its data and, when Title or Body is given, a notification.</summary>
        public RemoteMessage(IDictionary<string, string> Data, string Title, string Body)
        {
            this.Data = Data;
            _notification = Title == null && Body == null ? null : new Notification(Title, Body);
        }

        public IDictionary<string, string> Data { get; }

        public Notification GetNotification() => _notification;

        public sealed class Notification : Java.Lang.Object
        {
            internal Notification(string Title, string Body)
            {
                this.Title = Title;
                this.Body = Body;
            }

            public string Title { get; }

            public string Body { get; }
        }
    }
}
