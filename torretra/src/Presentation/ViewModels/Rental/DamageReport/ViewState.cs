namespace torretra.Presentation.ViewModels.Rental.DamageReport
{
    /// <summary>
    /// ViewStates to configure the view behavior
    /// </summary>
    public enum ViewState
    {
        /// <summary>
        /// On close of the view, the rent gets ended and the report is send
        /// </summary>
        FinishRentAndSendReport,

        /// <summary>
        /// On close of the view, the report is sent
        /// </summary>
        OnlySendReport,

        /// <summary>
        /// Called from the Hub View
        /// </summary>
        IsSecureHub,

        /// <summary>
        /// Allows the user to select a different vehicle
        /// </summary>
        ReplaceVehicle
    }
}
