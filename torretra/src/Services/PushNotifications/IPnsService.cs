/*
 * Push-notification setup: start listening for new messages, and subscribe the user, the operator
 * or a given tag.
 */
using System.Threading.Tasks;

namespace torretra.Services.PushNotifications
{
    public interface IPnsService
    {
        void InitReceiveNewMessageListener();
        Task SubscribeUserAsync();
        void SubscribeOperator();
        string SubscribeTag(string Tag);
    }
}
