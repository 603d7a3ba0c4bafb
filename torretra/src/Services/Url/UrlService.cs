/*
 * Builds every server address the app calls, as plain strings. PrependTenantUrl joins almost every
 * path onto the tenant base, which is ISettingsService.ProviderUrl plus "/app", so the addresses
 * always follow whichever provider is currently stored. Only the manager lookups use the manager
 * base (the fixed one, unless the build config names another) plus the app slug from
 * IAppConfigService. Optional query values are collected in a
 * dictionary and joined by BuildParameterString. Route ids are inserted either by string
 * concatenation or by replacing a {RentalId} placeholder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using torretra.Framework.Json.Models;
using torretra.Services.AppConfig;
using torretra.Services.Proximity;
using torretra.Services.Proximity.Type;
using torretra.Services.Settings;

namespace torretra.Services.Url
{
    public class UrlService : IUrlService
    {
        readonly ISettingsService _SettingsService;
        readonly IAppConfigService _AppConfigService;

        public UrlService(ISettingsService SettingsService, IAppConfigService AppConfigService)
        {
            _SettingsService = SettingsService;
            _AppConfigService = AppConfigService;
        }

        #region -- Const ---

        /// <summary>
        /// Used for the optional from query value. With the invariant culture it yields a
        /// four-digit year, month and day, then the hour on a 24-hour clock and the minute, e.g.
        /// half past two in the afternoon gives 14:30 as the time part.
        /// </summary>
        const string TIME_FORMAT = "yyyy-MM-dd HH:mm";
        
        const string URL_MANAGER_API = "https://manager.fleet-api.example/api";
        const string MANAGER_PROVIDERS = "/providers";
        const string MANAGER_APPS = "/apps";

        const string LOGIN = "/public/session";
        const string LOGOUT = "/session";

        const string STATIONS = "/stations";

        const string STATION_DETAIL = "/stations";

        const string ARRIVAL_STATIONS = "/arrival-stations";
        const string DEPARTURE_STATIONS = "/departure-stations";

        const string DEPARTURE_SUGGESTED_DATES = "/reservations/suggested-departure-dates";

        const string PLACE_A_RESERVATION = "/reservations";

        const string RESOURCES_FOR_RESERVATION = "/available-resources";

        const string CANCEL_RESERVATION = "/reservations";

        const string RENTAL_SUMMARY = "/reservations-rental";

        /// <summary>
        /// START_RENTAL, FINISH_RENTAL and REGENERATE_LOCK_KEY share the /rental path, so
        /// StartRentalUrl and FinishRentalUrl return identical strings for the same id.
        /// </summary>
        const string START_RENTAL = "/rental";

        const string FINISH_RENTAL = "/rental";

        const string REGENERATE_LOCK_KEY = "/rental";

        /// <summary>
        /// Templates containing {RentalId} are filled with String.Replace, using the Guid's default
        /// hyphenated 36-character form.
        /// </summary>
        const string REPLACEMENT_VEHICLE = "/rental/{RentalId}/replacement-vehicle";

        const string TARIFFS = "/tariffs";

        const string AVAILABLE_TARIFFS = "/rental/{RentalId}/available-tariffs";

        const string REQUEST_TARIFF_SWITCH = "/rental/{RentalId}/tariff";

        const string SUBMIT_DAMAGE_REPORT = "/damage-reports";

        const string CHANGE_PASSWORD = "/session/password";
        const string REQUEST_NEW_PW_TOKEN = "/public/request-password-recovery";
        const string CHANGE_PW_WITH_TOKEN = "/public/recover-password";

        const string PROXIMITY_GPS = "/location/gps";
        const string PROXIMITY_I_BEACON = "/location/ibeacon";
        const string PROXIMITY_KONTAKT_IO = "/location/kontaktio-beacon";

        const string TERM_OF_USE = "/public/terms-of-use";
        const string PRIVACY_POLICY = "/public/privacy-policy";
        const string IMPRINT = "/public/legal-notice";
        const string HELP = "/public/help";

        const string TENANT = "/public/tenant";
        const string USER = "/session/user";
        const string VEHICLES = "/vehicle-types";

        const string ACCOUNT_TRANSACTIONS = "/payments";

        const string INVENTORY = "/bikes";

        #endregion

        public string LoginUrl() => PrependTenantUrl(LOGIN);

        public string LogoutUrl() => PrependTenantUrl(LOGOUT);

        /// <summary>
        /// The app slug is appended directly after /providers with no separator added, and the
        /// given parameters become the query string.
        /// </summary>
        public string ManagerProvidersUrl(Dictionary<string, string> Parameter) => BuildParameterString(ManagerApiUrl() + MANAGER_PROVIDERS + _AppConfigService.AppSlug, Parameter);

        /// <summary>
        /// Each key and value is percent-escaped with Uri.EscapeDataString and followed by &amp;,
        /// and the trailing &amp; is removed afterwards. Example: lat=48.1 and lng=11.5 give
        /// Url?lat=48.1&amp;lng=11.5, while an empty dictionary returns Url with no ? at all. A
        /// null value makes EscapeDataString throw ArgumentNullException. Pairs appear in the order
        /// the dictionary enumerates them.
        /// </summary>
        string BuildParameterString(string Url, Dictionary<string, string> Parameter)
        {
            var Buffer = string.Empty;
            foreach(var (Key, Value) in Parameter)
                Buffer += Uri.EscapeDataString(Key) + "=" + Uri.EscapeDataString(Value) + "&";
            if(Buffer.Length > 0)
                Buffer = Buffer.Remove(Buffer.Length-1);

            if(!string.IsNullOrEmpty(Buffer))
                return Url + "?" + Buffer;
            return Url;
        }

        public string ManagerAppsUrl() => ManagerApiUrl() + MANAGER_APPS + _AppConfigService.AppSlug;

        /// <summary>
        /// The manager base from the build config when it sets one, else the fixed one.
        /// </summary>
        string ManagerApiUrl() => string.IsNullOrEmpty(_AppConfigService.ManagerBaseUrl) ? URL_MANAGER_API : _AppConfigService.ManagerBaseUrl;

        public string ProviderConfigUrl() => PrependTenantUrl(TENANT);

        public string RentalSummaryUrl() => PrependTenantUrl(RENTAL_SUMMARY);

        /// <summary>
        /// The three station lists share SetGpsLocationAsParameter, so without a location they are
        /// requested with no query string.
        /// </summary>
        public string AllStationsUrl(GpsLocation Location) => BuildParameterString(PrependTenantUrl(STATIONS), SetGpsLocationAsParameter(Location));

        public string AllDepartureStations(GpsLocation Location) => BuildParameterString(PrependTenantUrl(DEPARTURE_STATIONS), SetGpsLocationAsParameter(Location));

        public string AllArrivalStations(Guid DepartureStationId, GpsLocation Location) => BuildParameterString(PrependTenantUrl($"{ARRIVAL_STATIONS}/{DepartureStationId}"), SetGpsLocationAsParameter(Location));

        /// <summary>
        /// A null location returns an empty dictionary, which BuildParameterString turns into no
        /// query. Coordinates are formatted with the invariant culture so the decimal separator is
        /// always a dot, e.g. 48.137 and not 48,137 under a German locale.
        /// </summary>
        Dictionary<string, string> SetGpsLocationAsParameter(GpsLocation Location)
        {
            if (Location == null)
                return new Dictionary<string, string>();

            return new Dictionary<string, string>
            {
                { "lat", Location?.Latitude.ToString(CultureInfo.InvariantCulture) },
                { "lng",Location?.Longitude.ToString(CultureInfo.InvariantCulture) }
            };
        }

        /// <summary>
        /// With no From the bare tariff address is returned. Otherwise From is formatted with
        /// TIME_FORMAT and sent as the from value; BuildParameterString percent-escapes its space
        /// and colon.
        /// </summary>
        public string AllTariffs(DateTime? From = null)
        {
            if (!From.HasValue)
                return PrependTenantUrl(TARIFFS);
            return BuildParameterString(PrependTenantUrl(TARIFFS), new Dictionary<string, string> { { "from", From?.ToString(TIME_FORMAT, CultureInfo.InvariantCulture) } });
        }

        public string AllAvailableTariffs(Guid RentalId) => PrependTenantUrl(AVAILABLE_TARIFFS.Replace("{RentalId}", RentalId.ToString()));

        public string RequestTariffSwitch(Guid RentalId) => PrependTenantUrl(REQUEST_TARIFF_SWITCH.Replace("{RentalId}", RentalId.ToString()));

        public string UserData() => PrependTenantUrl(USER);

        public string PlaceAnReservation() => PrependTenantUrl(PLACE_A_RESERVATION);

        /// <summary>
        /// The connection id and tariff id form path segments, and the optional From is added the
        /// same way as in AllTariffs.
        /// </summary>
        public string ResourcesForReservationUrl(Guid ConnectionId, Guid TariffId, DateTime? From)
        {
            if(!From.HasValue)
                return PrependTenantUrl($"{RESOURCES_FOR_RESERVATION}/{ConnectionId}/{TariffId}");
            return BuildParameterString(PrependTenantUrl($"{RESOURCES_FOR_RESERVATION}/{ConnectionId}/{TariffId}"), new Dictionary<string, string> { { "from", From?.ToString(TIME_FORMAT, CultureInfo.InvariantCulture) } });
        }

        /// <summary>
        /// Each type test is a separate if, so the last match wins. A type that is neither Gps,
        /// Beacon nor KontaktIo yields an empty string instead of an address.
        /// </summary>
        public string ProximityDetectionUrl(IProximityType ProximityType)
        {
            var Buffer = string.Empty;
            if (ProximityType is Gps)
                Buffer = PrependTenantUrl(PROXIMITY_GPS);
            if (ProximityType is Proximity.Type.Beacon)
                Buffer = PrependTenantUrl(PROXIMITY_I_BEACON);
            if (ProximityType is KontaktIo)
                Buffer = PrependTenantUrl(PROXIMITY_KONTAKT_IO);

            return Buffer;
        }

        public string SendDmgReportUrl() => PrependTenantUrl(SUBMIT_DAMAGE_REPORT);

        public string ChangePasswordUrl() => PrependTenantUrl(CHANGE_PASSWORD);

        public string RequestCreatePasswordToken() => PrependTenantUrl(REQUEST_NEW_PW_TOKEN);

        public string RequestPasswordChangeWithToken() => PrependTenantUrl(CHANGE_PW_WITH_TOKEN);

        public string CancelReservationUrl(Guid ReservationId) => PrependTenantUrl(CANCEL_RESERVATION + "/" + ReservationId);

        public string StationDetailUrl(Guid StationId) => PrependTenantUrl(STATION_DETAIL + "/" + StationId);

        public string StartRentalUrl(Guid RentId) => PrependTenantUrl(START_RENTAL + "/" + RentId);

        public string FinishRentalUrl(Guid RentId) => PrependTenantUrl(FINISH_RENTAL + "/" + RentId);

        /// <summary>
        /// ProviderUrl is read on every call, so a provider change in settings applies to the next
        /// address built; e.g. LOGIN becomes {ProviderUrl}/app/public/session.
        /// </summary>
        string PrependTenantUrl(string PathToAppend) => _SettingsService.ProviderUrl + "/app" + PathToAppend;

        /// <summary>
        /// The int is cast straight to WebViewContentType. Any value other than Imprint, TermOfUse,
        /// PrivacyPolicy or Help throws InvalidEnumArgumentException instead of returning an
        /// address.
        /// </summary>
        public string WebViewContentUrl(int WebViewContentId)
        {
            switch((WebViewContentType) WebViewContentId)
            {
                case WebViewContentType.Imprint:
                    return PrependTenantUrl(IMPRINT);
                case WebViewContentType.TermOfUse:
                    return PrependTenantUrl(TERM_OF_USE);
                case WebViewContentType.PrivacyPolicy:
                    return PrependTenantUrl(PRIVACY_POLICY);
                case WebViewContentType.Help:
                    return PrependTenantUrl(HELP);
                default:
                    throw new InvalidEnumArgumentException("Invalid enum value: " + nameof(WebViewContentType));
            }
        }

        /// <summary>
        /// Yields /app/rental/{RentId}/lock-key under the tenant base.
        /// </summary>
        public string UpdateLockDataUrl(Guid RentId) => PrependTenantUrl(REGENERATE_LOCK_KEY + $"/{RentId}" + "/lock-key");
        
        public string AccountTransactionsUrl() => PrependTenantUrl(ACCOUNT_TRANSACTIONS);

        public string AllVehicles() => PrependTenantUrl(VEHICLES);

        /// <summary>
        /// Shares the /vehicle-types path with AllVehicles and adds the type id as the last
        /// segment.
        /// </summary>
        public string VehicleTypeDetail(Guid VehicleTypeId) => PrependTenantUrl($"{ VEHICLES }/{ VehicleTypeId}");

        public string DepartureSuggestedDates() => PrependTenantUrl(DEPARTURE_SUGGESTED_DATES);

        /// <summary>
        /// Bike metrics live at /bikes/{BikeId}/metrics under the tenant base.
        /// </summary>
        public string RequestBikeMetrics(Guid BikeId) => PrependTenantUrl($"{INVENTORY}/{BikeId}/metrics");

        public string ReplaceVehicle(Guid RentalId) => PrependTenantUrl(REPLACEMENT_VEHICLE.Replace("{RentalId}", RentalId.ToString()));
    }
}
