/*
 * Stand-in for WindowsAzure.Messaging.NotificationHub (package Xamarin.Azure.NotificationHubs.Android):
 * the Azure notification hub an install registers its push token with. No hub can be had: the
 * registrations (token, tags, templates) are kept in memory, for the phone host to read.
 */
using System.Collections.Generic;
using Android.Content;

namespace WindowsAzure.Messaging
{
    public sealed class NotificationHub : Java.Lang.Object
    {
        public NotificationHub(string NotificationHubPath, string ConnectionString, Context Context)
        {
            this.NotificationHubPath = NotificationHubPath;
        }

        public static List<Registration> Registrations { get; } = new List<Registration>();

        public string NotificationHubPath { get; }

        public Registration Register(string PnsHandle, params string[] Tags) => Add(new Registration(NotificationHubPath, PnsHandle, null, Tags));

        public Registration RegisterTemplate(string PnsHandle, string TemplateName, string Template, params string[] Tags) =>
            Add(new Registration(NotificationHubPath, PnsHandle, TemplateName, Tags));

        static Registration Add(Registration Registration)
        {
            lock (Registrations)
                Registrations.Add(Registration);
            return Registration;
        }
    }

    public sealed class Registration : Java.Lang.Object
    {
        internal Registration(string NotificationHubPath, string PnsHandle, string TemplateName, string[] Tags)
        {
            this.NotificationHubPath = NotificationHubPath;
            this.PNSHandle = PnsHandle;
            this.TemplateName = TemplateName;
            this.Tags = Tags;
        }

        public string NotificationHubPath { get; }

        public string PNSHandle { get; }

        public string TemplateName { get; }

        public string[] Tags { get; }
    }
}
