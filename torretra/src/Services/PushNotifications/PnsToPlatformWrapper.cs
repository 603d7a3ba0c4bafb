/*
 * Forwards token, subscribe and delete calls to the platform's IPnsToPlatform, which Xamarin.Forms
 * DependencyService looks up on every call. This gives PnsService an injectable interface instead
 * of the static lookup.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace torretra.Services.PushNotifications
{
    [ExcludeFromCodeCoverage]
    public class PnsToPlatformWrapper : IPnsToPlatformWrapper
    {
        public void Subscribe(List<string> SubscriptionTags, Dictionary<string, string> PnConfig, string Token)
        {
            DependencyService.Get<IPnsToPlatform>().Subscribe(SubscriptionTags, PnConfig, Token);
        }

        public string GetToken()
        {
            return DependencyService.Get<IPnsToPlatform>().GetToken();
        }

        public void DeleteToken()
        {
            DependencyService.Get<IPnsToPlatform>().DeleteToken();
        }
    }
}
