/*
 * Bridges Bluetooth permission into the Xamarin.Essentials permission contract. Status checks and
 * requests go to the platform permission service, which is resolved from DependencyService on each
 * call; the declaration check does nothing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Xamarin.Forms;
using static Xamarin.Essentials.Permissions;

namespace torretra.Services.Permission.CustomPermissions
{
    [ExcludeFromCodeCoverage]
    public class BluetoothPermission : BasePermission
    {
        public override async Task<Xamarin.Essentials.PermissionStatus> CheckStatusAsync()
        {
            return await DependencyService.Get<IPlatformPermissionService>().CheckStatusBluetoothPermission();
        }

        public override async Task<Xamarin.Essentials.PermissionStatus> RequestAsync()
        {
            return await DependencyService.Get<IPlatformPermissionService>().RequestBluetoothPermission();
        }

        public override void EnsureDeclared()
        {
        }

        /// <summary>
        /// Returning false means PermissionService shows the device-settings alert after every
        /// Bluetooth request that is not granted.
        /// </summary>
        public override bool ShouldShowRationale()
        {
            return false;
        }
    }
}
