using System.Threading.Tasks;

namespace torretra.Services.Notifications
{
    public interface INotificationsService
    {
        void InitReceiveNewMessageListener();
        void SubscribeOperator();
        void SubscribeUserAsync(string UserId);
        string SubscribeTag(string Tag);
    }
}
