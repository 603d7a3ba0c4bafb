// Stand-in for IGeolocation and GeolocationImplementation (package Xamarin.Essentials.Interfaces): the injectable face of
// Xamarin.Essentials.Geolocation, to which the implementation forwards.
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Xamarin.Essentials.Interfaces
{
    public interface IGeolocation
    {
        Task<Location> GetLastKnownLocationAsync();

        Task<Location> GetLocationAsync(GeolocationRequest Request, CancellationToken CancelToken);
    }
}

namespace Xamarin.Essentials.Implementation
{
    [ExcludeFromCodeCoverage]
    public class GeolocationImplementation : Interfaces.IGeolocation
    {
        public Task<Location> GetLastKnownLocationAsync()
        {
            return Geolocation.GetLastKnownLocationAsync();
        }

        public Task<Location> GetLocationAsync(GeolocationRequest Request, CancellationToken CancelToken)
        {
            return Geolocation.GetLocationAsync(Request, CancelToken);
        }
    }
}
