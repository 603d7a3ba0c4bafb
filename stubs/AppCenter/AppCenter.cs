// Stand-in for Microsoft.AppCenter (package Microsoft.AppCenter), the App Center SDK core: an analytics service that
// cannot be had here. Plain and in memory: nothing is sent anywhere; what the app hands over is kept for the host to read.
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Microsoft.AppCenter
{
    [ExcludeFromCodeCoverage]
    public static class AppCenter
    {
        #region The stand-in's own: what the app handed over, for the host and tests to read

        public static string AppSecret { get; private set; }

        public static IReadOnlyList<Type> StartedServices { get; private set; } = Array.Empty<Type>();

        public static string UserId { get; private set; }

        #endregion

        /// <summary>Keeps the secret and the services; each service (Crashes, Analytics) is then told that it is started.</summary>
        public static void Start(string AppSecret, params Type[] Services)
        {
            AppCenter.AppSecret = AppSecret;
            StartedServices = Services;
            foreach (Type Service in Services)
            {
                Service.GetMethod("OnAppCenterStarted", BindingFlags.Static | BindingFlags.NonPublic)?.Invoke(null, null);
            }
        }

        public static void SetUserId(string UserId)
        {
            AppCenter.UserId = UserId;
        }
    }
}
