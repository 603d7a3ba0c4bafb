/*
 * Finds one specific Kontakt.io beacon among scanned BLE devices and records its battery level and
 * name once found. Matches reads the last six bytes of the device's service data as ASCII and
 * compares them with the identifier given to the constructor. After a match, OnFound reads the
 * byte at index 6 as the battery level.
 */
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;

namespace torretra.Beacon
{
    public class KontaktIoBeacon: AbstractTargetDevice
    {
        private readonly string _Identifier;
        public int? BatteryLevel { get; private set; }
        public string Name { get; private set; }

        public KontaktIoBeacon(string Identifier)
        {
            _Identifier = Identifier;
        }

        public override bool Matches(IBleDevice BleDevice)
        {
            // Service data shorter than six bytes cannot hold the identifier, so the device is
            // rejected.
            if (BleDevice.ServiceData.Length < 6)
            {
                return false;
            }

            // Keeps only the trailing six bytes. For example, with 9 bytes it skips 3 and keeps
            // indices 3 to 8.
            var LastDataRecievedAsString = BleDevice.ServiceData.Skip(BleDevice.ServiceData.Length - 6);
            var Result = Encoding.ASCII.GetString(LastDataRecievedAsString.ToArray()) == _Identifier;

            return Result;
        }
        
        public override Task OnFound(IBleDevice BleDevice)
        {
            // Index 6 exists only when there are at least seven bytes. With exactly six bytes, the
            // level is set to null.
            BatteryLevel = BleDevice.ServiceData.Length > 6
                ? BleDevice.ServiceData[6]
                : (int?) null;

            Name = BleDevice.Name;

            return Task.CompletedTask;
        }

        public override string ToString() => _Identifier;
    }
}
