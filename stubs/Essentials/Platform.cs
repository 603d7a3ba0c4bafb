// Stand-in for Xamarin.Essentials.Platform and MainThread (package Xamarin.Essentials, its Android build): Init, called on
// the main thread by MainActivity.OnCreate, records that thread and its SynchronizationContext; work for the main thread
// runs inline there, is posted to that context from elsewhere, or runs on the thread pool when no context was recorded.
// AppContext is the app's Android context (Application.Context).
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials
{
    [ExcludeFromCodeCoverage]
    public static class Platform
    {
        internal static Thread MainThread;
        internal static SynchronizationContext MainContext;

        public static Context AppContext => Application.Context;

        public static void Init(Activity Activity, Bundle Bundle)
        {
            MainThread = Thread.CurrentThread;
            MainContext = SynchronizationContext.Current;
        }

        public static void OnRequestPermissionsResult(int RequestCode, string[] Permissions, Permission[] GrantResults)
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public static class MainThread
    {
        public static bool IsMainThread => Platform.MainThread == Thread.CurrentThread;

        public static void BeginInvokeOnMainThread(Action Action)
        {
            if (IsMainThread)
            {
                Action();
            }
            else if (Platform.MainContext != null)
            {
                Platform.MainContext.Post(_ => Action(), null);
            }
            else
            {
                Task.Run(Action);
            }
        }
    }
}
