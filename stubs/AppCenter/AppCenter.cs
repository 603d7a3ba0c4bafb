// Stand-in for Microsoft.AppCenter (package Microsoft.AppCenter), the App Center SDK core: an analytics service that
// cannot be had here. Plain: nothing is sent anywhere; Start tells the services that they are started.
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Microsoft.AppCenter
{
    [ExcludeFromCodeCoverage]
    public static class AppCenter
    {
        /// <summary>Each service (Crashes, Analytics) is told that it is started.</summary>
        public static void Start(string AppSecret, params Type[] Services)
        {
            foreach (Type Service in Services)
            {
                Service.GetMethod("OnAppCenterStarted", BindingFlags.Static | BindingFlags.NonPublic)?.Invoke(null, null);
            }
        }

        public static void SetUserId(string UserId)
        {
        }
    }
}
