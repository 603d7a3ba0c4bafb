/*
 * Steps of rent creation, from NotStarted through stations, start time, tariff and vehicle type to
 * Summary.
 */
namespace torretra.Presentation.ViewModels.Rental.CreateRent
{
    // Property of CreateRentViewModel
    public enum CreateRentStep
    {
        NotStarted,
        StartStation,
        ReturnStation,
        StartTime,
        Tariff,
        VehicleType,
        Summary
    }
}
