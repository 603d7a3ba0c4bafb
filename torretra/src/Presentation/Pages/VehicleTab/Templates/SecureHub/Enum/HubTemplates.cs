namespace torretra.Presentation.Pages.VehicleTab.Templates.SecureHub.Enum
{
    /// <summary>
    /// Various Button whether ActivateLock Process or QrCodeScanner
    /// </summary>
    public enum HubTemplates
    {
        ActivateLock,
        Hub,
        Rent
    }
}
