// Stand-in for Xamarin.Essentials.Permissions and PermissionStatus (package Xamarin.Essentials, its Android build): the
// stand-in phone grants every platform permission. The app's own permissions derive from BasePermission.
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>Only the members the app uses, with the package's values.</summary>
    public enum PermissionStatus
    {
        Unknown = 0,
        Denied = 1,
        Granted = 3
    }

    [ExcludeFromCodeCoverage]
    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return new TPermission().CheckStatusAsync();
        }

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return new TPermission().RequestAsync();
        }

        public abstract class BasePermission
        {
            public abstract Task<PermissionStatus> CheckStatusAsync();

            public abstract Task<PermissionStatus> RequestAsync();

            public abstract void EnsureDeclared();

            public abstract bool ShouldShowRationale();
        }

        public class BasePlatformPermission : BasePermission
        {
            /// <summary>The Android permissions behind this one; none here.</summary>
            public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions => Array.Empty<(string androidPermission, bool isRuntime)>();

            public override Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionStatus.Granted);

            public override Task<PermissionStatus> RequestAsync() => Task.FromResult(PermissionStatus.Granted);

            public override void EnsureDeclared()
            {
            }

            public override bool ShouldShowRationale() => false;
        }

        public class LocationWhenInUse : BasePlatformPermission
        {
        }

        public class Camera : BasePlatformPermission
        {
        }

        public class StorageWrite : BasePlatformPermission
        {
        }
    }
}
