/*
 * Has the same members as IPnsToPlatform, giving a separate seam for the platform
 * push-notification calls.
 */
using System.Collections.Generic;

namespace torretra.Services.PushNotifications
{
    // PN => PushNotification
    public interface IPnsToPlatformWrapper
    {
        void Subscribe(
            List<string> SubscriptionTags,
            Dictionary<string, string> PnConfig,
            string Token);

        string GetToken();
        void DeleteToken();
    }
}
