// Stand-in for Xamarin.Essentials.Platform and MainThread (package Xamarin.Essentials, its Android build): Init, called on
// the main thread by MainActivity.OnCreate, records that thread and its SynchronizationContext; work for the main thread
// runs inline there, is posted to that context from elsewhere, or runs on the thread pool when no context was recorded.
// Android types are taken as object.
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    [ExcludeFromCodeCoverage]
    public static class Platform
    {
        internal static Thread MainThread;
        internal static SynchronizationContext MainContext;

        /// <summary>The activity handed to Init (the app's Android context). Typed dynamic, as callers use it as a Context.</summary>
        public static dynamic AppContext { get; private set; }

        public static void Init(object Activity, object Bundle)
        {
            AppContext = Activity;
            MainThread = Thread.CurrentThread;
            MainContext = SynchronizationContext.Current;
        }

        public static void OnRequestPermissionsResult(int RequestCode, string[] Permissions, object GrantResults)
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
