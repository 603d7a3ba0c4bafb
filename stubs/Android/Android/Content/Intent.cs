/*
 * Stand-in for Android.Content.Intent and IntentFilter of Mono.Android: what an app asks the OS
 * for. An intent names its activity class (Component) or an Action, maybe with Data, and carries
 * string extras in a Bundle (Extras is null until one is put).
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";

        public Intent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public Intent(Context PackageContext, Type Type)
        {
            Component = Type;
        }

        public Intent(string Action, Net.Uri Uri = null)
        {
            this.Action = Action;
            Data = Uri;
        }

        /// <summary>The activity or service class the intent names.</summary>
        public Type Component { get; set; }

        public string Action { get; set; }

        public Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        public ActivityFlags Flags { get; private set; }

        public Bundle Extras { get; private set; }

        public Intent AddFlags(ActivityFlags Flags)
        {
            this.Flags |= Flags;
            return this;
        }

        public Intent PutExtra(string Name, string Value)
        {
            (Extras ??= new Bundle()).PutString(Name, Value);
            return this;
        }

        public Intent ReplaceExtras(Bundle Extras)
        {
            this.Extras = Extras;
            return this;
        }

        public string GetStringExtra(string Name) => Extras?.GetString(Name);
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000,
        ClearTop = 0x4000000,
        SingleTop = 0x20000000
    }

    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> _actions = new List<string>();

        public IntentFilter(string Action)
        {
            _actions.Add(Action);
        }

        public bool HasAction(string Action) => _actions.Contains(Action);
    }
}
