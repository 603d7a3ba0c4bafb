/*
 * Reports notification permission through the platform permission service, which is resolved on
 * each check, but never shows a system prompt for it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Xamarin.Forms;
using static Xamarin.Essentials.Permissions;

namespace torretra.Services.Permission.CustomPermissions
{
    [ExcludeFromCodeCoverage]
    public class NotificationPermission : BasePermission
    {
        public override async Task<Xamarin.Essentials.PermissionStatus> CheckStatusAsync()
        {
            return await DependencyService.Get<IPlatformPermissionService>().CheckNotificationPermission();
        }

        /// <summary>
        /// A request always reports Denied. Together with the false rationale below, this makes
        /// RequestNotificationPermission return false and show the settings alert.
        /// </summary>
        public override Task<Xamarin.Essentials.PermissionStatus> RequestAsync()
        {
            return Task.FromResult(Xamarin.Essentials.PermissionStatus.Denied);
        }

        public override void EnsureDeclared()
        {
        }

        public override bool ShouldShowRationale()
        {
            return false;
        }
    }
}
