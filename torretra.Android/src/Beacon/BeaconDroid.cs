/*
 * Scans Bluetooth LE advertisements for manufacturer data carrying a given UUID and returns the
 * 16-bit major value of the first match as a task. Find builds a filter and low-power settings and
 * starts the scan. The task then completes from the scan callback or is canceled through the
 * token, and both paths call Cleanup, which stops the scan and drops the token registration.
 * MyScanCallback only forwards each result to the lambda Find supplies.
 */
using Android.Bluetooth.LE;
using torretra.Framework.Beacon;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bluetooth = Android.Bluetooth;

namespace torretra.Android.Beacon
{
    public class BeaconDroid : IBeaconService
    {
        public Task<int> Find(Guid Uuid, CancellationToken CancellationToken)
        {
            TaskCompletionSource<int> tcs = new TaskCompletionSource<int>();
            Bluetooth.BluetoothAdapter adapter = Bluetooth.BluetoothAdapter.DefaultAdapter;
            Bluetooth.LE.BluetoothLeScanner scanner = adapter.BluetoothLeScanner;

            Bluetooth.LE.ScanFilter scanFilter = BuildScanFilter(Uuid);
            Bluetooth.LE.ScanSettings scanSettings = BuildScanSettings();

            CancellationTokenRegistration? cancelReg = null;

            MyScanCallback myScanCallback = null;
            // The scan can report several matches; Cleanup stops it on the first, and TrySetResult
            // ignores any result that arrives after the task has already completed or been
            // canceled.
            myScanCallback = new MyScanCallback((result) =>
            {
                Cleanup();
                var manufacturerData = (byte[])result.ScanRecord.ManufacturerSpecificData.ValueAt(0);
                // Bytes 18 and 19 hold the major value high byte first, so they are swapped for
                // BitConverter on a little-endian runtime: 0x01 at 18 and 0x02 at 19 give {0x02,
                // 0x01, 0, 0} and the value 258.
                var fourCharacterMajor = new byte[] { manufacturerData[19], manufacturerData[18], 0x00, 0x00 };
                var majorValue = BitConverter.ToInt32(fourCharacterMajor, 0);
                tcs.TrySetResult(majorValue);
            });

            scanner.StartScan(new[] { scanFilter }, scanSettings, myScanCallback);

            // If the token is already canceled, Register runs the callback at once, which stops
            // the scan and cancels the task before it is returned.
            cancelReg = CancellationToken.Register(() =>
            {
                Cleanup();
                tcs.TrySetCanceled();
            });
            return tcs.Task;

            void Cleanup()
            {
                if (myScanCallback != null)
                {
                    scanner.StopScan(myScanCallback);
                }

                cancelReg?.Unregister();
            }
        }

        static Bluetooth.LE.ScanSettings BuildScanSettings()
        {
            Bluetooth.LE.ScanSettings.Builder scanSettingsBuilder = new Bluetooth.LE.ScanSettings.Builder();
            scanSettingsBuilder.SetReportDelay(0);
            scanSettingsBuilder.SetScanMode(Bluetooth.LE.ScanMode.LowPower);
            return scanSettingsBuilder.Build();
        }

        static Bluetooth.LE.ScanFilter BuildScanFilter(Guid Uuid)
        {
            Bluetooth.LE.ScanFilter.Builder scanFilterBuilder = new Bluetooth.LE.ScanFilter.Builder();
            byte[] manufacturerData = new byte[23];
            byte[] manufacturerDataMask = new byte[23];

            // Guid's default format without hyphens is 32 hex characters, which StringToByteArray
            // turns into the 16 bytes copied to positions 2 to 17.
            byte[] uuid = StringToByteArray(Uuid.ToString().Replace("-", ""));

            for (int i = 2; i <= 17; i++) { manufacturerData[i] = uuid[i - 2]; }
            // A mask byte of 0xFF requires an exact match at that position; bytes 0, 1 and 18 to
            // 22 stay zero in the mask and are ignored.
            for (int i = 2; i <= 17; i++) { manufacturerDataMask[i] = 0xFF; }

            scanFilterBuilder.SetManufacturerData(76, manufacturerData, manufacturerDataMask);
            return scanFilterBuilder.Build();
        }

        private class MyScanCallback : ScanCallback
        {
            private Action<ScanResult> _Action;

            public MyScanCallback(Action<ScanResult> Action)
            {
                _Action = Action;
            }

            public override void OnScanResult(ScanCallbackType CallbackType, ScanResult Result)
            {
                base.OnScanResult(CallbackType, Result);

                _Action(Result);
            }
        }

        /// <summary>
        /// Each pair of characters is parsed as one hex byte, so "0aff" yields {0x0A, 0xFF}.
        /// </summary>
        public static byte[] StringToByteArray(string Hex)
        {
            return Enumerable.Range(0, Hex.Length)
                             .Where(X => X % 2 == 0)
                             .Select(X => Convert.ToByte(Hex.Substring(X, 2), 16))
                             .ToArray();
        }
    }
}
