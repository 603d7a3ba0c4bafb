/*
 * Reports whether notifications are allowed for this app, reading NotificationManagerCompat
 * synchronously and returning the result as an already completed task.
 */
using Android.App;
using AndroidX.Core.App;
using torretra.Services.Permission;
using System.Threading.Tasks;

namespace torretra.Android.Services
{
    public class CheckPushNotificationStatus : ICheckPushNotificationStatus
    {
        public Task<bool> GetStatusAsync()
        {
            return Task.FromResult(NotificationManagerCompat.From(Application.Context).AreNotificationsEnabled());
        }
    }
}
