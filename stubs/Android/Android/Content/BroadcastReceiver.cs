/*
 * Stand-in for Android.Content.BroadcastReceiver and BroadcastReceiverAttribute of Mono.Android:
 * a receiver that Context.RegisterReceiver keeps and Context.SendBroadcast calls.
 */
using System;

namespace Android.Content
{
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context Context, Intent Intent);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }

        public bool Exported { get; set; }
    }
}
