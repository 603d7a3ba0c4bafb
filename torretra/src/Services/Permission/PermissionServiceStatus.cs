/*
 * Permission outcomes. Unknown comes first, so it is the enum's default value.
 */
namespace torretra.Services.Permission
{
    public enum PermissionServiceStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }
}
