/*
 * Builds the proximity strategy for a station: GPS, a UUID-based beacon or a Kontakt.io beacon. It
 * passes in the shared BLE, geolocation, beacon and helper services it holds. Only the arguments
 * the chosen type needs are used; the UUID is ignored for GPS and Kontakt.io, and the Kontakt.io
 * identifier for the other two.
 */
using System;
using torretra.Framework.Beacon;
using torretra.Framework.Bluetooth;
using torretra.Services.HelperService;

namespace torretra.Services.Proximity.Type
{
    public class ProximityTypeFactory: IProximityTypeFactory
    {
        private readonly IBleContext     _BleContext;
        private readonly IGeolocation    _Geolocation;
        private readonly IBeaconService  _BeaconService;
        private readonly IHelperService  _HelperService;
        
        
        public ProximityTypeFactory(IBleContext BleContext, IGeolocation Geolocation, IBeaconService BeaconService, IHelperService HelperService)
        {
            _BleContext    = BleContext;
            _Geolocation   = Geolocation;
            _BeaconService = BeaconService;
            _HelperService = HelperService;
        }

        public IProximityType MakeProximityType(ProximityType ProximityType, string Uuid, string KontaktIoIdentifier)
    {
        switch (ProximityType)
        {
            case ProximityType.gps:
                return new Gps(_Geolocation);
            case ProximityType.beacon:
                // Guid.Parse throws on a null or malformed UUID, so a beacon station must carry a
                // valid one.
                return new Beacon(Guid.Parse(Uuid), _BeaconService, _HelperService);
            case ProximityType.kontaktio_beacon:
                return new KontaktIo(_BleContext, KontaktIoIdentifier);
            default:
                // Reached only for an enum value with no case, such as a numeric string parsed
                // into an undefined value upstream.
                throw new System.ComponentModel.InvalidEnumArgumentException($"Unknown ProximityType: {ProximityType}");
        }
    }
    }
}
