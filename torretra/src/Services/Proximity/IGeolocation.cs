using System.Threading.Tasks;
using torretra.Services.Proximity.Type;

namespace torretra.Services.Proximity
{
    public interface IGeolocation
    {
        Task<GpsLocation> GetLocationAsync();
    }
}
