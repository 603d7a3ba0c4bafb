using System;
using System.Threading.Tasks;

namespace torretra.Services.Permission
{
    public interface IPermissionService
    {
        Task<Boolean> CheckLocationPermission();
        Task<Boolean> RequestLocationPermission();
        Task<Boolean> CheckBluetoothPermission();
        Task<Boolean> RequestBluetoothPermission();
        Task<Boolean> CheckCameraPermission();
        Task<Boolean> RequestCameraPermission();
        Task<Boolean> CheckStoragePermission();
        Task<bool> RequestStoragePermission();
        Task<Boolean> CheckNotificationPermission();
        Task<Boolean> RequestNotificationPermission();
        Task<Boolean> IsAndroidLocationEnabled();
    }
}
