using System.Threading;
using System.Threading.Tasks;
using torretra.Presentation.Models;

namespace torretra.Services.Proximity
{
    public interface IProximityService
    {
        Task<ServiceResponse<ProximityModel>> IsPositionLocatedAtStationAsync(Framework.Json.Models.Station ReturnStation, CancellationToken? CancelToken = null);
    }
}
