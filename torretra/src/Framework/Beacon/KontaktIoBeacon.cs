/*
 * A scan target that recognises a beacon by the ASCII text at the very end of its advertised
 * service data. Once the beacon is found, it records the advertised name and, when the data is
 * long enough, a battery byte.
 */
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter;

namespace torretra.Framework.Beacon
{
    public class KontaktIoBeacon : AbstractTargetDevice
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
            // Service data shorter than the identifier can never end with it, so it is rejected
            // before the tail comparison.
            if (BleDevice.ServiceData.Length < _Identifier.Length)
            {
                return false;
            }
            // The bytes after the first Length minus identifier length are compared. For example,
            // with a 4-character identifier and 10 bytes of data, 6 bytes are skipped and the last
            // 4 are decoded as ASCII.
            return Encoding.ASCII.GetString(BleDevice.ServiceData.Skip((BleDevice.ServiceData.Length - _Identifier.Length)).ToArray()) == _Identifier;
        }

        public override Task OnFound(IBleDevice BleDevice)
        {
            // Index 6 is read only when the data holds at least 7 bytes; otherwise BatteryLevel is
            // set to null rather than left at an earlier value.
            BatteryLevel = BleDevice.ServiceData.Length > 6 
                ? (int?)BleDevice.ServiceData[6] 
                : null;
            Name = BleDevice.Name;

            return Task.CompletedTask;
        }

        public override string ToString()
        {
            return _Identifier;
        }
    }
}
