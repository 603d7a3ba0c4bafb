/*
 * Steps for creating a rent, from choosing a departure to sending the request.
 */
namespace torretra.Pages.Rental.CreateRent
{
    public enum RentSelectionStep
    {
        ChooseDeparture,
        ChooseArrival,
        ChooseStartTime,
        ChooseTariff,
        ChooseBike,
        SendRequest
    }
}
