using System.Collections.Generic;

namespace torretra.Services.Notifications
{
    public interface INotificationsPlatform
    {
        void Subscribe(List<string> SubscriptionTags, Dictionary<string, string> PnConfig, string Token);
        string GetToken();
        void DeleteToken();
    }
}
