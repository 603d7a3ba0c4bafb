using System;
using System.Threading.Tasks;
using torretra.Presentation.Models;
using torretra.Services.Proximity.Type;

namespace torretra.Services.Stations
{
    public interface IStationService
    {
        Task<ServiceResponse<StationModel>> RequestAllStationsAsync(GpsLocation Location);
        Task<ServiceResponse<StationDetailModel>> RequestStationDetailAsync(System.Guid StationId);
    }
}
