/*
 * Reports asynchronously, as a bool, whether push notifications are enabled.
 */
using System.Threading.Tasks;

namespace torretra.Services.Permission
{
    public interface ICheckPushNotificationStatus
    {
        Task<bool> GetStatusAsync();
    }
}
