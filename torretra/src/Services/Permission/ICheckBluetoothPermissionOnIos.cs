/*
 * Checks and requests the iOS Bluetooth permission, returning a Xamarin.Essentials
 * PermissionStatus.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace torretra.Services.Permission
{
    public interface ICheckBluetoothPermissionOnIos
    {
        Task<PermissionStatus> CheckStatusAsync();
        Task<PermissionStatus> RequestAsync();
    }
}
