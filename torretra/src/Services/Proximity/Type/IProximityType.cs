using System.Threading.Tasks;

namespace torretra.Services.Proximity.Type
{
    public interface IProximityType
    {
        Task<object> CheckProximityAsync();
    }
}
