using System.Threading.Tasks;
using Xamarin.Essentials;

namespace torretra.Services.Permission
{
    public interface IPlatformPermissionService
    {
        Task<PermissionStatus> RequestBluetoothPermission();
        Task<PermissionStatus> CheckStatusBluetoothPermission();
        Task<PermissionStatus> CheckNotificationPermission();
        Task<bool> IsAndroidLocationEnabled();
    }
}
