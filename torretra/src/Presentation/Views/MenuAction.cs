namespace torretra.Presentation.Views
{
    /// <summary>
    /// Entries of the rent's option menu.
    /// </summary>
    public enum MenuAction
    {
        Close,
        Help,
        ExtendRent,
        DamageReport,
        RouteStart,
        RouteDestination,
        ReplaceVehicle,
        SecureHub
    }
}
