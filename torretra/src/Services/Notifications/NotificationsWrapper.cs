/*
 * Forwards token and subscription calls to the platform-specific INotificationsPlatform, which it
 * resolves from DependencyService on every call and does not cache.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace torretra.Services.Notifications
{
    [ExcludeFromCodeCoverage]
    public class NotificationsWrapper : INotificationsWrapper
    {
        public void Subscribe(List<string> SubscriptionTags, Dictionary<string, string> PnConfig, string Token)
        {
            // Tags, config and token are passed through unchanged.
            DependencyService.Get<INotificationsPlatform>().Subscribe(SubscriptionTags, PnConfig, Token);
        }

        public string GetToken()
        {
            return DependencyService.Get<INotificationsPlatform>().GetToken();
        }

        public void DeleteToken()
        {
            DependencyService.Get<INotificationsPlatform>().DeleteToken();
        }
    }
}
