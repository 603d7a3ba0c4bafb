/*
 * Registers an Android stub for the iOS-specific Bluetooth permission interface. Both checking and
 * requesting finish at once with Unknown, and the user is never prompted.
 */
using torretra.Services.Permission;
using System.Threading.Tasks;
using Xamarin.Essentials;

[assembly: Xamarin.Forms.Dependency(typeof(torretra.Android.Services.CheckBluetoothPermissionNullObject))]

namespace torretra.Android.Services
{
    public class CheckBluetoothPermissionNullObject : Xamarin.Essentials.Permissions.BasePlatformPermission, ICheckBluetoothPermissionOnIos
    {
        public override Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionStatus.Unknown);
        public override Task<PermissionStatus> RequestAsync() => Task.FromResult(PermissionStatus.Unknown);
    }
}
