/*
 * Stand-in for the manifest attributes of Mono.Android (Android.App.ActivityAttribute,
 * ServiceAttribute, IntentFilterAttribute): on a phone the build writes them into the manifest;
 * here the phone host reads them, e.g. MainLauncher to find the activity it launches.
 */
using System;
using Android.Content.PM;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }

        public string Name { get; set; }

        public string Theme { get; set; }

        public bool Exported { get; set; }

        public LaunchMode LaunchMode { get; set; }

        public ConfigChanges ConfigurationChanges { get; set; }

        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] Actions)
        {
            this.Actions = Actions;
        }

        public string[] Actions { get; }
    }
}
