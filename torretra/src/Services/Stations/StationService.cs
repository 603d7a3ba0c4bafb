/*
 * Loads the station list and the details of a single station and reshapes them for display. Both
 * calls build their address through IUrlService and send one GET through IHttpClient. Stations in
 * the list with no image address get a placeholder. The detail record becomes a flat model whose
 * text fields are never null, with each weekday's opening hours joined into one string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using torretra.Framework.Http;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services.Proximity.Type;
using torretra.Services.Url;

namespace torretra.Services.Stations
{
    public class StationService : BaseService, IStationService
    {
        readonly IHttpClient _HttpClient;
        readonly IUrlService _UrlService;

        public StationService(IHttpClient HttpClient, IUrlService UrlService)
        {
            _HttpClient = HttpClient;
            _UrlService = UrlService;
        }

        #region -- IStationService implementation --

        public async Task<ServiceResponse<StationModel>> RequestAllStationsAsync(GpsLocation Location)
        {
            var Response = await _HttpClient.SendAsync<List<Station>>(new RequestMessage(HttpMethod.Get, _UrlService.AllStationsUrl(Location)), CancellationToken.None);
            if (Response.HasMessage)
                return MakeServiceResponse<StationModel>(Response);

            // Stations with a null or empty ImageUrl get the SVG placeholder; the items are
            // changed in place before the list is wrapped.
            foreach (var item in Response.Model.Where(Item => string.IsNullOrEmpty(Item.ImageUrl)))
                item.ImageUrl = "placeholder_station.svg";

            return MakeServiceResponse(Response, new StationModel { AllStations = Response.Model } );
        }

        public async Task<ServiceResponse<StationDetailModel>> RequestStationDetailAsync(System.Guid StationId)
        {
            var Response = await _HttpClient.SendAsync<StationDetail>(new RequestMessage(HttpMethod.Get, _UrlService.StationDetailUrl(StationId)), CancellationToken.None);

            return MakeServiceResponse(Response, MakeStationDetailModel(Response.Model));
        }

        /// <summary>
        /// A null Contact or OpeningHours is replaced on the received object with an empty one so
        /// the property reads below don't throw, and each missing text becomes an empty string.
        /// Detail images fall back to a PNG placeholder, and only when Image is null, not when it
        /// is empty.
        /// </summary>
        StationDetailModel MakeStationDetailModel(StationDetail StationDetail)
        {
            if (StationDetail.Contact == null)
                StationDetail.Contact = new Contact();
            if (StationDetail.OpeningHours == null)
                StationDetail.OpeningHours = new OpeningHours();

            return new StationDetailModel
            {
                Name = StationDetail.Name ?? string.Empty,
                Street = StationDetail.Street ?? string.Empty,
                Town = StationDetail.Town ?? string.Empty,
                Zip = StationDetail.Zip ?? string.Empty,
                Email = StationDetail.Contact.Email ?? string.Empty,
                Phone = StationDetail.Contact.Phone ?? string.Empty,
                Monday = ConcatStringsInLIst(StationDetail.OpeningHours.Monday),
                Tuesday = ConcatStringsInLIst(StationDetail.OpeningHours.Tuesday),
                Wednesday = ConcatStringsInLIst(StationDetail.OpeningHours.Wednesday),
                Thursday = ConcatStringsInLIst(StationDetail.OpeningHours.Thursday),
                Friday = ConcatStringsInLIst(StationDetail.OpeningHours.Friday),
                Saturday = ConcatStringsInLIst(StationDetail.OpeningHours.Saturday),
                Sunday = ConcatStringsInLIst(StationDetail.OpeningHours.Sunday),
                ImageUrl = StationDetail.Image ?? "placeholder_station.png",
                StationId = StationDetail.Id
            };
        }

        /// <summary>
        /// Joins one day's time ranges with " &amp; ", e.g. 08:00-12:00 and 14:00-18:00 give
        /// 08:00-12:00 &amp; 14:00-18:00. Both a null list and an empty list give an empty string.
        /// </summary>
        string ConcatStringsInLIst(List<string> ListWithStrings)
        {
            if (ListWithStrings == null)
                return string.Empty;
            return string.Join(" & ", ListWithStrings);
        }
        #endregion
    }
}
