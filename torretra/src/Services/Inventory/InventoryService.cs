/*
 * Sends a bike's mileage and battery level to the server with a PUT request and wraps the reply in
 * a typed service response. Each value arrives as a tuple with a presence flag. Only the present
 * values go into the request payload, and when neither is present a localized error is returned
 * instead of a request.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using torretra.Framework.Http;
using torretra.Framework.Json.Models.Send;
using torretra.Presentation.Models;
using torretra.Services.Alerts;
using torretra.Services.Localization;
using torretra.Services.Url;

namespace torretra.Services.Inventory
{
    public class InventoryService : BaseService, IInventoryService
    {
        private readonly IHttpClient _HttpClient;
        private readonly IUrlService _UrlService;

        private readonly ILocalizationService _LocalizationService;

        public InventoryService(IHttpClient HttpClient, IUrlService UrlService, ILocalizationService LocalizationService)
        {
            _HttpClient = HttpClient;
            _UrlService = UrlService;
            _LocalizationService = LocalizationService;
        }

        public async Task<ServiceResponse<InventoryModel>> RequestBikeMetricsAsync(Guid BikeId, Tuple<bool, int> TupleMileage, Tuple<bool, int> TupleBattery)
        {
            object? Payload = null;
            // Item1 says whether the value is present and Item2 carries it. For example, mileage
            // (true, 1200) with battery (false, 0) sends a TrackingDataOnlyMileage payload with
            // Mileage 1200.
            if (TupleMileage.Item1 && TupleBattery.Item1)
            {
                Payload = new TrackingDataComplete
                {
                    Mileage = TupleMileage.Item2,
                    BatteryLevel = TupleBattery.Item2
                };
            }
            else if (TupleMileage.Item1 && !TupleBattery.Item1)
            {   
                Payload = new TrackingDataOnlyMileage
                {
                    Mileage = TupleMileage.Item2
                };
            }
            else if (!TupleMileage.Item1 && TupleBattery.Item1)
            {
                Payload = new TrackingDataOnlyBatteryLevel
                {
                    BatteryLevel = TupleBattery.Item2
                };
            }
            
            // Both flags false: no request is sent, and a danger-level general error message is
            // returned.
            if(Payload == null)
            {
                return MakeServiceResponse<InventoryModel>(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger));
            }

            // CancellationToken.None means nothing here cancels the request.
            var HttpResponse = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Put, _UrlService.RequestBikeMetrics(BikeId))
            {
                Payload = Payload
            }, CancellationToken.None);

            // The base class helper turns the HTTP response into the typed result.
            return MakeServiceResponse<InventoryModel>(HttpResponse);
        }
    }
}
