namespace torretra.Services.Permission
{
    public enum PermissionType
    {
        LocationWhenInUse,
        Bluetooth,
        Camera,
        Storage,
        Notifications
    }
}
