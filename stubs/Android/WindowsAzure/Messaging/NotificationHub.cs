/*
 * Stand-in for WindowsAzure.Messaging.NotificationHub (package Xamarin.Azure.NotificationHubs.Android):
 * the Azure notification hub an install registers its push token with. No hub can be had: the
 * registrations (token, tags) are kept in memory, for the phone host and tests to read.
 */
using System.Collections.Generic;
using Android.Content;

namespace WindowsAzure.Messaging
{
    public sealed class NotificationHub : Java.Lang.Object
    {
        public NotificationHub(string NotificationHubPath, string ConnectionString, Context Context)
        {
        }

        public static List<Registration> Registrations { get; } = new List<Registration>();

        public Registration Register(string PnsHandle, params string[] Tags) => Add(new Registration(PnsHandle, Tags));

        public Registration RegisterTemplate(string PnsHandle, string TemplateName, string Template, params string[] Tags) => Add(new Registration(PnsHandle, Tags));

        static Registration Add(Registration Registration)
        {
            lock (Registrations)
                Registrations.Add(Registration);
            return Registration;
        }
    }

    public sealed class Registration : Java.Lang.Object
    {
        internal Registration(string PnsHandle, string[] Tags)
        {
            this.PNSHandle = PnsHandle;
            this.Tags = Tags;
        }

        public string PNSHandle { get; }

        public string[] Tags { get; }
    }
}
