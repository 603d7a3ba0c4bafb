/*
 * Open and close steps for departing from and arriving at the hub.
 */
namespace torretra.Presentation.Pages.VehicleTab.Templates.SecureHub.Enum
{
    /// <summary>
    /// Various Steps
    /// </summary>
    public enum HubSteps
    {
        DepartureOpen,
        DepartureClose,
        ArrivalOpen,
        ArrivalClose
    }
}
