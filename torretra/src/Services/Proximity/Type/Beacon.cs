/*
 * Measures proximity by scanning for a beacon with the station's UUID and sends the major value
 * that was found as the request payload.
 */
using System;
using System.Threading.Tasks;
using torretra.Framework.Beacon;
using torretra.Framework.Json.Models.Send;
using torretra.Services.HelperService;

namespace torretra.Services.Proximity.Type
{
    public class Beacon : IProximityType
    {
        private readonly IBeaconService _BeaconService;
        private readonly IHelperService _HelperService;
        private readonly Guid           _Uuid;

        public Beacon(Guid Uuid, IBeaconService BeaconService, IHelperService HelperService)
        {
            _BeaconService = BeaconService;
            _HelperService = HelperService;
            _Uuid      = Uuid;
        }

        public async Task<object> CheckProximityAsync()
        {
            // The token comes from the helper's CreateCancellationToken with argument 10. Whatever
            // Find yields is sent unchanged as Major.
            var major = await _BeaconService.Find(_Uuid, _HelperService.CreateCancellationToken(10));
            return new RequestProximityBeacon { Major = major };
        }
    }
}
