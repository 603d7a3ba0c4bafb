/*
 * Declares builders that return endpoint addresses as strings, grouped into login and password
 * flows, rental and station lookups, admin vehicle data, account transactions and suggested
 * departure dates. Each method takes only the values its address needs, such as an identifier, a
 * GPS location, a proximity type or an optional start time.
 */
using torretra.Services.Proximity;
using torretra.Services.Proximity.Type;

using System;
using System.Collections.Generic;

namespace torretra.Services.Url
{
    public interface IUrlService
    {
        string LoginUrl();
        string LogoutUrl();
        string ChangePasswordUrl();
        string RequestCreatePasswordToken();
        string RequestPasswordChangeWithToken();
        /// <summary>
        /// Unlike the other builders, this one takes a free-form dictionary of parameters instead
        /// of typed arguments.
        /// </summary>
        string ManagerProvidersUrl(Dictionary<string, string> Parameter);
        string ManagerAppsUrl();
        string ProviderConfigUrl();
        string WebViewContentUrl(int WebViewContentId);

        #region Rental
        string RentalSummaryUrl();
        string PlaceAnReservation();
        /// <summary>
        /// From is nullable, so callers may leave the start time unset.
        /// </summary>
        string ResourcesForReservationUrl(Guid ConnectionId, Guid TariffId, DateTime? From);
        string CancelReservationUrl(Guid ReservationId);
        string StartRentalUrl(Guid RentId);
        string FinishRentalUrl(Guid RentId);
        string ReplaceVehicle(Guid RentId);
        string AllStationsUrl(GpsLocation Location);
        string AllDepartureStations(GpsLocation Location);
        /// <summary>
        /// Arrival stations depend on the chosen departure station as well as the location.
        /// </summary>
        string AllArrivalStations(Guid DepartureStationId, GpsLocation Location);
        string StationDetailUrl(Guid StationId);
        /// <summary>
        /// From defaults to null, matching ITariffService.RequestAllTariffs, so callers may omit
        /// it.
        /// </summary>
        string AllTariffs(DateTime? From = null);
        string AllAvailableTariffs(Guid RentalId);
        string RequestTariffSwitch(Guid RentalId);
        string UserData();
        string ProximityDetectionUrl(IProximityType ProximityType);
        string SendDmgReportUrl();
        string UpdateLockDataUrl(Guid RentId);
        #endregion

        #region Admin
        string AllVehicles();
        string VehicleTypeDetail(Guid VehicleTypeId);
        #endregion

        #region Account
        string AccountTransactionsUrl();
        #endregion

        #region DateTimes
        string DepartureSuggestedDates();
        #endregion

        string RequestBikeMetrics(Guid BikeId);
    }
}
