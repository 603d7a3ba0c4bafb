/*
 * Turns a PermissionType into a new permission object on every call. Location, camera and storage
 * use the built-in Xamarin.Essentials classes, while Bluetooth and notifications use the custom
 * classes.
 */
using System;
using static Xamarin.Essentials.Permissions;

namespace torretra.Services.Permission.CustomPermissions
{
    public class PermissionFactory : IPermissionFactory
    {
        public BasePermission MakePermission(PermissionType Permission)
        {
            switch (Permission)
            {
                case PermissionType.LocationWhenInUse:
                    return new LocationWhenInUse();
                case PermissionType.Bluetooth:
                    return new BluetoothPermission();
                case PermissionType.Camera:
                    return new Camera();
                case PermissionType.Storage:
                    return new StorageWrite();
                case PermissionType.Notifications:
                    return new NotificationPermission();
                default: 
                    // A value outside the five handled cases, such as an integer cast to the enum,
                    // throws rather than returning null.
                    throw new ArgumentOutOfRangeException(nameof(Permission), Permission, null);
            }
        }

    }
}
