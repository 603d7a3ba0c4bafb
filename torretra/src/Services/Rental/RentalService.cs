/*
 * Wraps the rental endpoints. Each public method builds a RequestMessage from an IUrlService URL,
 * sends it through IHttpClient, and wraps the outcome with BaseService's MakeServiceResponse,
 * often after mapping response DTOs into presentation models. GetVehiclePageState saves the raw
 * rental summary in settings whenever the request succeeds. It falls back to that saved copy on
 * error, and LoadRentalFromLocalStorageForFinishRent reads only that copy. The preselection
 * helpers run the station and vehicle-type queries, pick a value when exactly one result comes
 * back, and StartRentalCreation turns those picks into a navigation route string.
 */
using torretra.Framework.Http;
using torretra.Framework.Json.Models;
using torretra.Framework.Json.Models.Send;
using torretra.Presentation.Models;
using torretra.Services.Alerts;
using torretra.Services.Localization;
using torretra.Services.Proximity.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using HttpMethod = torretra.Framework.Http.HttpMethod;
using IHttpClient = torretra.Framework.Http.IHttpClient;

namespace torretra.Services.Rental
{
    public class RentalService : BaseService, IRentalService
    {
        private readonly IHttpClient _HttpClient;
        private readonly HelperService.IHelperService _HelperService;
        private readonly ILocalizationService _LocalizationService;
        private readonly Settings.ISettingsService _SettingsService;
        private readonly Url.IUrlService _UrlService;

        public RentalService(IHttpClient HttpClient, Url.IUrlService UrlService, HelperService.IHelperService HelperService,
            ILocalizationService LocalizationService, Settings.ISettingsService SettingsService)
        {
            _HttpClient = HttpClient;
            _UrlService = UrlService;
            _HelperService = HelperService;
            _LocalizationService = LocalizationService;
            _SettingsService = SettingsService;
        }

        public async Task<ServiceResponse<RentalModel>> RequestRentalSummaryAsync()
        {
            // Rent and Reservations are null-propagated, so a failed response with no model still
            // yields an empty RentalModel alongside the error.
            var response = await _HttpClient.SendAsync<RentalSummary>(new RequestMessage(HttpMethod.Get, _UrlService.RentalSummaryUrl(), "", null, null));

            return MakeServiceResponse(response,
                MakeRentalModel(response.Model?.Rent, response.Model?.Reservations));
        }

        public async Task<ServiceResponse<SummaryModel>> PlaceReservationAsync(RequestPlaceReservation RequestPlaceReservation)
        {
            // The reservation object travels as the request payload; the untyped SendAsync
            // overload is used, so any response body is left to MakeServiceResponse.
            var response = await _HttpClient.SendAsync(
                new RequestMessage(
                    HttpMethod.Post,
                    _UrlService.PlaceAnReservation(),
                    "", null, null)
                {
                    Payload = RequestPlaceReservation
                });

            return MakeServiceResponse<SummaryModel>(response);
        }

        public async Task<bool> CancelReservationAsync(Guid ReservationId)
        {
            // Only the success flag is returned; any error content in the response is discarded.
            var response = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Delete, _UrlService.CancelReservationUrl(ReservationId), "", null, null));

            return response.IsSuccessStatusCode;
        }

        public async Task<ServiceResponse<VehicleModel>> StartReservationAsync(Guid ReservationId)
        {
            var response = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Post, _UrlService.StartRentalUrl(ReservationId), "", null, null));

            return MakeServiceResponse<VehicleModel>(response);
        }

        /// <summary>
        /// A non-empty DepartureStationId lists the arrival stations for that departure, and the
        /// default Guid.Empty lists departure stations. Location may be null, as
        /// TryToPreselectStation passes.
        /// </summary>
        public async Task<ServiceResponse<StartAndReturnModel>> RequestStartOrReturnStations(GpsLocation Location, Guid DepartureStationId = default)
        {
            GenericResponseMessage<List<Station>> response;
            if (DepartureStationId != Guid.Empty)
            {
                response = await _HttpClient.SendAsync<List<Station>>(
                    new RequestMessage(HttpMethod.Get, _UrlService.AllArrivalStations(DepartureStationId, Location), "", null, null));
            }
            else
            {
                response = await _HttpClient.SendAsync<List<Station>>(
                    new RequestMessage(HttpMethod.Get, _UrlService.AllDepartureStations(Location), "", null, null));
            }
            // Stations with a null or empty ImageUrl get the local placeholder image. The edit
            // changes response.Model itself, which is the same list handed to StartAndReturnModel.
            foreach (var station in response.Model.Where(Item => string.IsNullOrEmpty(Item.ImageUrl)))
            {
                station.ImageUrl = "placeholder_station.png";
            }
            return MakeServiceResponse(response, new StartAndReturnModel { AllStations = response.Model });
        }

        public async Task<ServiceResponse<VehicleTypeModel>> RequestAllVehicleTypes(Guid ConnectionId, Guid TariffId, DateTime? From)
        {
            var response = await _HttpClient.SendAsync<List<AvailableResource>>(
                new RequestMessage(HttpMethod.Get, _UrlService.ResourcesForReservationUrl(ConnectionId, TariffId, From), "", null, null));

            var availableResources = new List<AvailableResource>();

            // The setting is read once and copied onto each returned resource, so every item in
            // one response carries the same flag.
            var providerHasVehicleTypesWithPricingMultiplier = _SettingsService.ProviderHasVehicleTypesWithPricingMultiplier;

            foreach (var Item in response.Model)
            {
                Item.ProviderHasVehicleTypesWithPricingMultiplier = providerHasVehicleTypesWithPricingMultiplier;
                // A null or empty vehicle type image is replaced in place before the item is
                // copied into the result list.
                if (string.IsNullOrEmpty(Item.VehicleType.Image))
                {
                    Item.VehicleType.Image = "placeholder_vehicle.png";
                }

                availableResources.Add(Item);
            }

            return MakeServiceResponse(response, new VehicleTypeModel { AllAvailableResources = availableResources });
        }

        public async Task<ServiceResponse<VehicleModel>> GetVehiclePageState()
        {
            var response = await _HttpClient.SendAsync<RentalSummary>(new RequestMessage(HttpMethod.Get, _UrlService.RentalSummaryUrl(), "", null, null));

            // On error, the last saved summary is used instead. Only its Rent is mapped, with
            // reservations passed as null, so a saved summary holding just reservations gives an
            // empty VehicleModel.
            if (response.HasError)
            {
                var storedModel = _HelperService.DeserializeObject<RentalSummary>(LoadRentalFromLocalStorage());

                if (storedModel == null)
                {
                    return MakeServiceResponse<VehicleModel>(response);
                }

                // The original error response is still passed along, so callers see the error
                // together with the cached model.
                return MakeServiceResponse(response, Model: MakeVehicleModel(storedModel.Rent, null));
            }

            // The raw response text is saved, not the mapped model; the cache is overwritten on
            // each successful call and later deserialized through the helper service.
            SaveRentalInLocalStorage(response.Content);

            return MakeServiceResponse(response, Model: MakeVehicleModel(response.Model.Rent, response.Model.Reservations));
        }

        /// <summary>
        /// Runs in two steps: a POST refreshes the lock data on the server, then the summary is
        /// re-read to get the new values. A failure in either step returns null; otherwise Item1 is
        /// the lock's EKey and Item2 its OneTimePws.
        /// </summary>
        public async Task<Tuple<string, string>> UpdateAxaErlLockKeysAsync(Guid RentId)
        {
            var updateModel = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Post, _UrlService.UpdateLockDataUrl(RentId), "", null, null));

            if (!updateModel.IsSuccessStatusCode)
            {
                return null;
            }

            var response = await _HttpClient.SendAsync<RentalSummary>(new RequestMessage(HttpMethod.Get, _UrlService.RentalSummaryUrl(), "", null, null));

            if (response.HasError)
            {
                return null;
            }

            return new Tuple<string, string>(response.Model.Rent.Bike.Lock.EKey, response.Model.Rent.Bike.Lock.OneTimePws);
        }

        public async Task<ServiceResponse<DamageReportModel>> SendDamageReportAsync(MultipartFormDataContent Content)
        {
            var response = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.PostMultipart, _UrlService.SendDmgReportUrl(), "", Content, null));

            return MakeServiceResponse<DamageReportModel>(response);
        }

        /// <summary>
        /// Works offline and reads only the cached summary. When nothing can be deserialized, it
        /// returns a danger message built from the localized attention and general-error texts
        /// instead of a model.
        /// </summary>
        public ServiceResponse<FinishRentModel> LoadRentalFromLocalStorageForFinishRent()
        {
            var storedModel = _HelperService.DeserializeObject<RentalSummary>(LoadRentalFromLocalStorage());

            if (storedModel == null)
            {
                return MakeServiceResponse<FinishRentModel>(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger));
            }

            // A cached summary without a Rent produces an empty FinishRentModel rather than an
            // error.
            return MakeServiceResponse(Model: MakeFinishRentModel(storedModel.Rent));
        }

        public async Task<ServiceResponse<FinishRentModel>> FinishRentAsync(Guid RentalId)
        {
            var response = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Delete, _UrlService.FinishRentalUrl(RentalId), "", null, null));

            return MakeServiceResponse<FinishRentModel>(response);
        }

        public async Task<Guid> GetCurrentBikeId()
        {
            var response = await _HttpClient.SendAsync<RentalSummary>(new RequestMessage(HttpMethod.Get, _UrlService.RentalSummaryUrl(), "", null, null));

            // Returns Guid.Empty when the response has no model, no rent, or a rent without a
            // bike.
            return response.Model?.Rent?.Bike?.Id ?? Guid.Empty;
        }

        public async Task<ServiceResponse<StartTimeModel>> RequestDepartureTimeSuggested()
        {
            var response = await _HttpClient.SendAsync<DepartureSuggestedDates>(new RequestMessage(HttpMethod.Get, _UrlService.DepartureSuggestedDates(), "", null, null));

            // MakeStartTimeModel expects a non-null model, so it depends on the response carrying
            // suggested dates.
            return MakeServiceResponse(response, MakeStartTimeModel(response.Model));
        }

        public async Task<ServiceResponse<SwitchTariffModel>> RequestRentalTariffSwitch(Guid RentalId, RequestSwitchTariff Payload)
        {
            var response = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Put, _UrlService.RequestTariffSwitch(RentalId), "", null, null) { Payload = Payload }, default);

            return MakeServiceResponse<SwitchTariffModel>(response);
        }

        /// <summary>
        /// Same refresh-then-reread sequence as the lock-key update, but it returns only the lock's
        /// AccessToken, or null if either request fails.
        /// </summary>
        public async Task<string> RequestNewDaltetiaAccessTokenAsync(Guid RentId)
        {
            var updateModel = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Post, _UrlService.UpdateLockDataUrl(RentId), "", null, null));

            if (!updateModel.IsSuccessStatusCode)
            {
                return null;
            }

            var response = await _HttpClient.SendAsync<RentalSummary>(new RequestMessage(HttpMethod.Get, _UrlService.RentalSummaryUrl(), "", null, null));

            return response.HasError ? null : response.Model.Rent.Bike.Lock.AccessToken;
        }

        public async Task<bool> HasActiveRental()
        {
            // IsActive is set only when a Rent is mapped, which includes a Rent taken from the
            // cached fallback; a reservation alone reports false.
            var Rental = await GetVehiclePageState();

            return Rental.Model.IsActive;
        }

        /// <summary>
        /// Rent fields are copied only when a rent exists; the tariff type is stored as the
        /// localized text looked up by its key.
        /// </summary>
        private RentalModel MakeRentalModel(Rent Rent, List<Reservation> Reservations)
        {
            var Model = new RentalModel();

            if (Rent != null)
            {
                Model.Id = Rent.Id;
                Model.ArrivalStationName = Rent.Reservation.ArrivalStation.Name;
                Model.DepartureStationName = Rent.Reservation.DepartureStation.Name;
                Model.ReservationFrom = Rent.Reservation.From.DateTime;
                Model.ReservationUntil = Rent.Reservation.Until.DateTime;
                Model.VehicleName = Rent.Bike.Name;
                Model.VehicleTypeImage = Rent.Reservation.VehicleType.Image;
                Model.TariffName = Rent.Reservation.Tariff.Name;
                Model.ReservationTariffType = _LocalizationService.GetLocalizedStringByKey(Rent.Reservation.Tariff.Type);
                Model.ObrevanAccessToken = Rent.ObrevanAccessToken;
            }

            // A null list leaves Model.Reservations unset, while an empty list gives an empty
            // collection.
            if (Reservations == null)
            {
                return Model;
            }

            Model.Reservations = new List<Reservation>();

            foreach (var Reservation in Reservations)
            {
                // Localizes each tariff type in place, so the Reservation objects from the
                // response are changed as well as copied into the model.
                Reservation.Tariff.Type = _LocalizationService.GetLocalizedStringByKey(Reservation.Tariff.Type);

                Model.Reservations.Add(Reservation);
            }

            return Model;
        }

        private string LoadRentalFromLocalStorage()
        {
            return _SettingsService.RentalStorage;
        }

        private void SaveRentalInLocalStorage(string SerializedRental)
        {
            _SettingsService.RentalStorage = SerializedRental;
        }

        /// <summary>
        /// Precedence is: an active Rent (with lock configuration and bike name), otherwise the
        /// first reservation, otherwise an empty VehicleModel.
        /// </summary>
        VehicleModel MakeVehicleModel(Rent Rent, List<Reservation> Reservations)
        {
            var vehicle = new VehicleModel();

            // Shared mapper for both branches; the optional bike name and access token are
            // supplied only from a Rent.
            void SetVehicleModelAttributes(Reservation Reservation, string BikeName = null, string ObrevanAccessToken = null)
            {
                vehicle.Id = Reservation.Id;
                // Combines the localized label with the first five characters of the reservation
                // Guid's string form; for example, an Id starting "3f2504e0-" gives "3f250".
                vehicle.BookingNumber = _LocalizationService.GlobalBookingNumber + " " + Reservation.Id.ToString().Substring(0, 5);
                vehicle.StartStationZip = Reservation.DepartureStation.Zip;
                vehicle.StartStationCity = Reservation.DepartureStation.City;
                vehicle.StartStationName = Reservation.DepartureStation.Name;
                vehicle.StartStationStreet = Reservation.DepartureStation.Street;
                vehicle.StartStationLat = Reservation.DepartureStation.Lat;
                vehicle.StartStationLong = Reservation.DepartureStation.Long;
                // The rented bike's own name takes priority over the reservation's vehicle type
                // name.
                vehicle.VehicleName = BikeName ?? Reservation.VehicleType.Name;
                // The vehicle image falls back on null or empty, while the station images below
                // fall back only on null.
                vehicle.Image = !string.IsNullOrEmpty(Reservation.VehicleType.Image) ? Reservation.VehicleType.Image : "placeholder_vehicle.png";
                vehicle.StartStationImageUrl = Reservation.DepartureStation.ImageUrl ?? "placeholder_station.png";
                vehicle.ReturnStationZip = Reservation.ArrivalStation.Zip;
                vehicle.ReturnStationCity = Reservation.ArrivalStation.City;
                vehicle.ReturnStationName = Reservation.ArrivalStation.Name;
                vehicle.ReturnStationStreet = Reservation.ArrivalStation.Street;
                vehicle.ReturnStationLat = Reservation.ArrivalStation.Lat;
                vehicle.ReturnStationLong = Reservation.ArrivalStation.Long;
                vehicle.ReturnStationImageUrl = Reservation.ArrivalStation.ImageUrl ?? "placeholder_station.png";
                vehicle.TariffName = Reservation.Tariff.Name;
                vehicle.TariffType = Reservation.Tariff.Type;
                vehicle.Credits = Reservation.TotalCredits;
                vehicle.From = Reservation.From;
                vehicle.Until = Reservation.Until;
                vehicle.Expires = Reservation.Expires;
                vehicle.IsObrevan = IsObrevan(Reservation);
                vehicle.IsDepartureAndArrivalNotTheSameStation = IsDepartureAndArrivalNotTheSameStation(Reservation);
                vehicle.ObrevanAccessToken = ObrevanAccessToken;
                // Lock ids arrive as Base64 text and are decoded to bytes. A null id gives an
                // empty array, an empty string also decodes to an empty array, and text that is
                // not valid Base64 throws FormatException.
                vehicle.ObrevanLockIdStartStation = Reservation.DepartureStation.ObrevanLockId != null ? Convert.FromBase64String(Reservation.DepartureStation.ObrevanLockId) : Array.Empty<byte>();
                vehicle.ObrevanLockIdReturnStation = Reservation.ArrivalStation.ObrevanLockId != null ? Convert.FromBase64String(Reservation.ArrivalStation.ObrevanLockId) : Array.Empty<byte>();
            }

            if (Rent != null)
            {
                // Only this branch sets BikeId, IsActive and LockConfig; the reservation-only
                // branch leaves them at their defaults.
                vehicle.BikeId = Rent.Bike.Id;
                vehicle.IsActive = true;
                vehicle.LockConfig = new Presentation.Views.LockConfiguration()
                {
                    Identifier = Rent.Bike.Lock.DeviceIdentifier,
                    Manufacturer = Rent.Bike.Lock.Manufacturer,
                    EKey = Rent.Bike.Lock.EKey,
                    Key = Rent.Bike.Lock.DeviceSecurityKey,
                    OneTimePws = Rent.Bike.Lock.OneTimePws,
                    Pin = Rent.Bike.Lock.Pin,
                    MacAddress = Rent.Bike.Lock.MacAddress,
                    HasChainLock = Rent.Bike.Lock.HasChainLock,
                    RentId = Rent.Id,
                    AccessToken = Rent.Bike.Lock.AccessToken
                };
                SetVehicleModelAttributes(Rent.Reservation, Rent.Bike.Name, Rent.ObrevanAccessToken);
                return vehicle;
            }

            if (Reservations != null && Reservations.Count > 0)
            {
                var Reservation = Reservations.FirstOrDefault();
                SetVehicleModelAttributes(Reservation);
                return vehicle;
            }

            return new VehicleModel();
        }

        private static bool IsObrevan(Reservation Reservation)
        {
            // True when either station carries a non-empty lock id.
            return !string.IsNullOrEmpty(Reservation.DepartureStation.ObrevanLockId) ||
                   !string.IsNullOrEmpty(Reservation.ArrivalStation.ObrevanLockId);
        }

        private static bool IsDepartureAndArrivalNotTheSameStation(Reservation Reservation)
        {
            // True only when both stations have a lock id and the two differ; if either id is
            // null, the result is false even when only one station has a lock.
            if (Reservation.DepartureStation.ObrevanLockId != null
                && Reservation.ArrivalStation.ObrevanLockId != null
                && Reservation.DepartureStation.ObrevanLockId != Reservation.ArrivalStation.ObrevanLockId)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only the reservation parts are null-conditional; Rent.Bike is read directly and must be
        /// present.
        /// </summary>
        private static FinishRentModel MakeFinishRentModel(Rent Rent)
        {
            if (Rent is null)
            {
                return new FinishRentModel();
            }

            return new FinishRentModel
            {
                Id = Rent.Id,
                TrackingModuleInstalled = Rent.Bike.TrackingModuleInstalled,
                ArrivalStation = Rent.Reservation?.ArrivalStation,
                BikeId = Rent.Bike.Id,
                IsObrevan = !string.IsNullOrEmpty(Rent.Reservation?.DepartureStation?.ObrevanLockId) ||
                           !string.IsNullOrEmpty(Rent.Reservation?.ArrivalStation?.ObrevanLockId),
                ObrevanLockId = Rent.Reservation?.ArrivalStation?.ObrevanLockId,
                RequireManualMileageSubmission = Rent.Bike.RequireManualMileageSubmission,
                RequireManualBatteryLevelSubmission = Rent.Bike.RequireManualBatteryLevelSubmission,
                Mileage = Rent.Bike.Mileage
            };
        }

        private static StartTimeModel MakeStartTimeModel(DepartureSuggestedDates SuggestedDates)
        {
            return new StartTimeModel()
            {
                Dates = SuggestedDates.Dates,
                Times = SuggestedDates.Times
            };
        }

        /// <summary>
        /// Builds the route to the next booking page. With no single departure station, it goes to
        /// station selection with only Rent. With one departure but no single arrival station, it
        /// goes to station selection with the start station filled in. With both chosen, a Daily
        /// rental goes to TariffsPage with the current settings time as StartDateTime, and any
        /// other rental goes to StartTimePage.
        /// </summary>
        public async Task<string> StartRentalCreation(RentalStart RentalStart)
        {
            var preselectedStartStation = await TryToPreselectStation();

            // For example, two departure stations give "StartAndReturnPage?Rent=Daily", with the
            // enum's name inserted by interpolation.
            if (preselectedStartStation.Id == Guid.Empty)
            {
                return $"StartAndReturnPage?Rent={RentalStart}";
            }

            // Arrival stations are looked up only for the single preselected departure station.
            var preselectedReturnStation = await TryToPreselectStation(preselectedStartStation.Id);

            if (preselectedReturnStation.Id == Guid.Empty)
            {
                return $"StartAndReturnPage" +
                       $"?Rent={RentalStart}" +
                       $"&StartStationId={preselectedStartStation.Id}" +
                       $"&StartStationName={preselectedStartStation.Name}";
            }

            return $"{(RentalStart == RentalStart.Daily ? "TariffsPage" : "StartTimePage")}" +
                   $"?Rent={RentalStart}" +
                   $"&StartStationId={preselectedStartStation.Id}" +
                   $"&StartStationName={preselectedStartStation.Name}" +
                   $"&ReturnStationId={preselectedReturnStation.Id}" +
                   $"&ReturnStationName={preselectedReturnStation.Name}" +
                   $"&ConnectionId={preselectedReturnStation.ConnectionId}" +
                   $"{(RentalStart == RentalStart.Daily ? $"&StartDateTime={_SettingsService.GetDateTimeOffSetNow().DateTime}" : string.Empty)}";
        }

        /// <summary>
        /// With no location, it asks for departure stations, or for the arrival stations of
        /// StartStationId when one is given. A station is chosen only when there is no error
        /// message and exactly one station is returned; otherwise the result has Guid.Empty and an
        /// empty name. ConnectionId becomes Guid.Empty when the chosen station has no connection.
        /// </summary>
        public async Task<PreselectedStation> TryToPreselectStation(Guid StartStationId = default)
        {
            var response = await RequestStartOrReturnStations(null, StartStationId);

            var stations = response.Model.AllStations;

            return response.ErrorMessage == null && stations.Count == 1 ?
                new PreselectedStation { Id = stations.FirstOrDefault().Id, Name = stations.FirstOrDefault()?.Name, ConnectionId = stations.FirstOrDefault()?.Connection?.Id ?? Guid.Empty } :
                new PreselectedStation { Id = Guid.Empty, Name = string.Empty };
        }

        /// <summary>
        /// Same single-result rule for vehicle types: exactly one available resource with no error
        /// message gives its vehicle type, and anything else gives Guid.Empty and an empty name.
        /// </summary>
        public async Task<PreselectedVehicleType> TryToPreselectVehicleTypes(Guid ConnectionId, Guid TariffId, DateTime StartDateTime)
        {
            var response = await RequestAllVehicleTypes(ConnectionId, TariffId, StartDateTime);

            var availableResources = response.Model.AllAvailableResources;

            return
                response.ErrorMessage == null && availableResources.Count == 1
                    ? new PreselectedVehicleType
                    {
                        Id = availableResources.FirstOrDefault().VehicleType.Id,
                        Name = availableResources.FirstOrDefault()?.VehicleType.Name
                    }
                    : new PreselectedVehicleType { Id = Guid.Empty, Name = string.Empty };
        }

        public async Task<ServiceResponse<DamageReportModel>> ReplaceVehicleAsync(Guid RentalId)
        {
            // The reply is wrapped as a DamageReportModel, the same model type that the damage
            // report upload returns.
            var response = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Post, _UrlService.ReplaceVehicle(RentalId), "", null, null));

            return MakeServiceResponse<DamageReportModel>(response);
        }

    }
    /// <summary>
    /// Result of station preselection; an Id of Guid.Empty means no single station could be chosen.
    /// </summary>
    public class PreselectedStation
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public Guid ConnectionId { get; set; } = Guid.Empty;
    }

    /// <summary>
    /// Result of vehicle-type preselection; an Id of Guid.Empty means no single type could be
    /// chosen.
    /// </summary>
    public class PreselectedVehicleType
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
