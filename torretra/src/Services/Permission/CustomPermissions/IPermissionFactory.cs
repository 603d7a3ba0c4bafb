using static Xamarin.Essentials.Permissions;

namespace torretra.Services.Permission.CustomPermissions
{
    public interface IPermissionFactory
    {
        BasePermission MakePermission(PermissionType Permission);
    }
}
