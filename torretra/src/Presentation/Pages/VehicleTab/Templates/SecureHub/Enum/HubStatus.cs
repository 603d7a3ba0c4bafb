namespace torretra.Presentation.Pages.VehicleTab.Templates.SecureHub.Enum
{
    /// <summary>
    /// Status of the Hub booking
    /// Enter|DriveOut|DriveIn|Leave
    /// </summary>
    public enum HubStatus
    {
        Enter,
        DriveOut,
        DriveIn,
        Leave
    }
}
