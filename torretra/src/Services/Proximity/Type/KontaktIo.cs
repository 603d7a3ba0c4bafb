/*
 * Measures proximity with a Kontakt.io beacon: scans over BLE for the device with the station's
 * identifier and reports that identifier together with the beacon's battery level.
 */
using System.Threading.Tasks;
using torretra.Framework.Beacon;
using torretra.Framework.Bluetooth;
using torretra.Framework.Json.Models.Send;

namespace torretra.Services.Proximity.Type
{
    public class KontaktIo: IProximityType
    {
        private readonly IBleContext _BleContext;
        private readonly string      _Identifier;

        public KontaktIo(IBleContext BleContext, string Identifier)
        {
            _BleContext = BleContext;
            _Identifier = Identifier;
        }

        public async Task<object> CheckProximityAsync()
        {
            var kontaktIoBeacon = new KontaktIoBeacon(_Identifier);
            // The target must be set before FindAsync is called. The battery level is read
            // afterwards from the same beacon object that was handed to the BLE context.
            await _BleContext.SetTargetDevice(kontaktIoBeacon);
            await _BleContext.FindAsync();
            return new RequestProximityKontaktIo { Identifier = _Identifier, BatteryLevel = kontaktIoBeacon.BatteryLevel.ToString()};
        }
    }
}
