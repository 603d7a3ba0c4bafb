using System;
using System.Net.Http;
using System.Threading.Tasks;
using torretra.Framework.Json.Models.Send;
using torretra.Presentation.Models;
using torretra.Services.Proximity.Type;

namespace torretra.Services.Rental
{
    public interface IRentalService
    {
        Task<ServiceResponse<RentalModel>> RequestRentalSummaryAsync();
        Task<ServiceResponse<SummaryModel>> PlaceReservationAsync(RequestPlaceReservation RequestPlaceReservation);
        Task<bool> CancelReservationAsync(Guid ReservationId);
        Task<ServiceResponse<VehicleModel>> StartReservationAsync(Guid ReservationId);
        Task<ServiceResponse<StartAndReturnModel>> RequestStartOrReturnStations(GpsLocation Location, Guid DepartureStationId = default);
        Task<ServiceResponse<VehicleTypeModel>> RequestAllVehicleTypes(Guid ConnectionId, Guid TariffId, DateTime? From);
        Task<ServiceResponse<VehicleModel>> GetVehiclePageState();
        Task<Tuple<string, string>> UpdateAxaErlLockKeysAsync(Guid RentId);
        Task<ServiceResponse<DamageReportModel>> SendDamageReportAsync(MultipartFormDataContent Content);
        ServiceResponse<FinishRentModel> LoadRentalFromLocalStorageForFinishRent();
        Task<ServiceResponse<FinishRentModel>> FinishRentAsync(Guid RentalId);
        Task<ServiceResponse<StartTimeModel>> RequestDepartureTimeSuggested();
        Task<ServiceResponse<SwitchTariffModel>> RequestRentalTariffSwitch(Guid RentalId, RequestSwitchTariff Payload);
        Task<string> RequestNewDaltetiaAccessTokenAsync(Guid RentId);
        Task<string> StartRentalCreation(RentalStart RentalStart);
        Task<PreselectedStation> TryToPreselectStation(Guid StartStationId = default);
        Task<PreselectedVehicleType> TryToPreselectVehicleTypes(Guid ConnectionId, Guid TariffId, DateTime StartDateTime);
        Task<ServiceResponse<DamageReportModel>> ReplaceVehicleAsync(Guid RentalId);
    }
}
