/*
 * Asks the server whether the device is at a return station. The station's proximity type name
 * selects a measuring strategy from the factory. The strategy's measurement becomes the payload of
 * a PUT request, and a response body containing "true" counts as a match. The chosen strategy is
 * kept in a field that each call replaces.
 */
using System.Threading;
using System.Threading.Tasks;
using torretra.Framework.Http;
using torretra.Presentation.Models;
using torretra.Services.Proximity.Type;
using torretra.Services.Url;

namespace torretra.Services.Proximity
{
    public class ProximityService : BaseService, IProximityService
    {
        private readonly IHttpClient                    _HttpClient;
        private readonly IUrlService                    _UrlService;
        private readonly IProximityTypeFactory          _ProximityTypeFactory;
        private          IProximityType                 _ProximityType;

        public ProximityService(
            IHttpClient HttpClient,
            IUrlService UrlService,
            IProximityTypeFactory ProximityTypeFactory
        )
        {
            _HttpClient           = HttpClient;
            _UrlService           = UrlService;
            _ProximityTypeFactory = ProximityTypeFactory;
        }

        public async Task<ServiceResponse<ProximityModel>> IsPositionLocatedAtStationAsync(Framework.Json.Models.Station  ReturnStation, CancellationToken? CancelToken = null)
        {
            // Enum.Parse matches case-sensitively here and throws for a null or unknown name,
            // before any request is sent.
            var proximityType = (ProximityType) System.Enum.Parse(typeof(ProximityType), ReturnStation.ProximityType);
            _ProximityType = _ProximityTypeFactory.MakeProximityType(proximityType, ReturnStation.ProximityUuid, ReturnStation.ProximityDetectionKontaktIo);
            
            // The measurement is awaited while the request is built, so the beacon scan or GPS
            // read finishes before the PUT is sent. Without a token, the request cannot be
            // cancelled.
            var httpResponse = await _HttpClient.SendAsync(new RequestMessage(HttpMethod.Put, _UrlService.ProximityDetectionUrl(_ProximityType), "", null, null)
            {
                Payload = await _ProximityType.CheckProximityAsync()
            }, CancelToken ?? CancellationToken.None);

            if (httpResponse.HasError)
            {
                return MakeServiceResponse<ProximityModel>(httpResponse, null);
            }

            // A plain substring test: any body containing "true" counts as a match; otherwise the
            // response is passed on with a null model.
            return httpResponse.Content.Contains("true")
                ? MakeServiceResponse(httpResponse, new ProximityModel { IsPositionCorrect = true })
                : MakeServiceResponse<ProximityModel>(httpResponse, null);
        }
    }
}
