/*
 * Stand-in for Android.Content.Context of Mono.Android: the app context that the lock SDKs are
 * built with and that the Android head asks for system services. A Context made in .NET gets its
 * own stand-in handle. StartActivity goes to the OS (Android.App.SystemServer); a registered
 * receiver is kept for the process until it is unregistered, and SendBroadcast hands an intent to each receiver whose filter
 * has its action, on the main thread as on a phone.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.Res;
using Android.Locations;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        public const string LocationService = "location";
        public const string NotificationService = "notification";

        static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> _receivers = new List<(BroadcastReceiver, IntentFilter)>();
        static readonly Dictionary<string, Java.Lang.Object> _services = new Dictionary<string, Java.Lang.Object>
        {
            { LocationService, new LocationManager() },
            { NotificationService, new NotificationManager() }
        };

        public Context()
        {
        }

        public Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public Resources Resources { get; } = new Resources();

        public Java.Lang.Object GetSystemService(string Name) => _services.TryGetValue(Name, out var Service) ? Service : null;

        public virtual void StartActivity(Intent Intent)
        {
            SystemServer.Current?.StartActivity(this, Intent);
        }

        public Intent RegisterReceiver(BroadcastReceiver Receiver, IntentFilter Filter)
        {
            lock (_receivers)
                _receivers.Add((Receiver, Filter));
            return null;
        }

        public void UnregisterReceiver(BroadcastReceiver Receiver)
        {
            lock (_receivers)
                _receivers.RemoveAll(Item => Item.Receiver == Receiver);
        }

        public void SendBroadcast(Intent Intent)
        {
            List<(BroadcastReceiver Receiver, IntentFilter Filter)> Receivers;
            lock (_receivers)
                Receivers = _receivers.FindAll(Item => Item.Filter.HasAction(Intent.Action));
            var Main = new Handler(Looper.MainLooper);
            foreach (var Item in Receivers)
                Main.Post(() => Item.Receiver.OnReceive(this, Intent));
        }
    }
}
