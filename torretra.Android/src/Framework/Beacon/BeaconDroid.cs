/*
 * Scans Bluetooth LE advertisements whose manufacturer data under ID 0x004C carries a given UUID,
 * and returns a 16-bit number from the first match. Find starts a filtered, low-power scan and
 * completes its task on either the first usable result or cancellation; both paths share a cleanup
 * that stops the scan.
 */
using Android.Bluetooth.LE;
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Bluetooth;
using torretra.Framework.Beacon;
using System.Linq;

[assembly: Xamarin.Forms.Dependency(typeof(torretra.Android.Framework.Beacon.BeaconDroid))]

namespace torretra.Android.Framework.Beacon
{
    public class BeaconDroid : IBeaconService
    {
        public Task<int> Find(Guid Uuid, CancellationToken CancellationToken)
        {
            TaskCompletionSource<int> tcs = new TaskCompletionSource<int>();

            BluetoothAdapter defaultAdapter = BluetoothAdapter.DefaultAdapter;
            BluetoothLeScanner scanner = defaultAdapter.BluetoothLeScanner;

            // With no LE scanner the task fails at once and no scan starts.
            if(scanner == null)
            {
                tcs.TrySetException(new InvalidOperationException("Bluetooth LE scanner is not available."));

                return tcs.Task;
            }

            ScanFilter filter = BuildScanFilter(Uuid);
            ScanSettings settings = BuildScanSettings();

            CancellationTokenRegistration? cancelReg = default;
            MyScanCallback? myScanCallback = default;

            // Runs on both completion paths; the TrySet calls make a second completion harmless.
            void clean()
            {
                if(myScanCallback != null)
                {
                    scanner.StopScan(myScanCallback);
                }

                cancelReg?.Unregister();
            }

            myScanCallback = new MyScanCallback(Result =>
            {
                byte[]? data = Result?.ScanRecord?.GetManufacturerSpecificData(0x004C);

                // Indexes 18 and 19 must exist; shorter records are ignored and scanning
                // continues.
                if(data == null || data.Length < 20)
                {
                    return;
                }

                clean();

                // Reads bytes 18-19 big-endian on a little-endian runtime: data[18]=0x01,
                // data[19]=0x02 gives 0x0102 = 258.
                tcs.TrySetResult(BitConverter.ToInt32(new byte[] { data[19], data[18], 0x00, 0x00 }, 0));
            });

            scanner.StartScan(new[] { filter }, settings, myScanCallback);

            // If the token is already canceled, this runs immediately and stops the scan just
            // started.
            cancelReg = CancellationToken.Register(() =>
            {
                clean();

                tcs.TrySetCanceled();
            });

            return tcs.Task;
        }

        private static ScanSettings BuildScanSettings()
        {
            ScanSettings.Builder builder = new ScanSettings.Builder();

            builder.SetReportDelay(0L);
            // Zero delay sends each result to OnScanResult instead of batching them.
            builder.SetScanMode(ScanMode.LowPower);

            return builder.Build();
        }

        private static ScanFilter BuildScanFilter(Guid Uuid)
        {
            ScanFilter.Builder builder = new ScanFilter.Builder();

            byte[] manufDataInput = new byte[23];
            byte[] manufDataMask = new byte[23];
            // The string form keeps the UUID's written byte order; 32 hex digits become 16 bytes
            // at offsets 2-17.
            byte[] hexUuid = StringToByteArray(Uuid.ToString().Replace("-", ""));

            for(int i = 2; i <= 17; i++)
            {
                manufDataInput[i] = hexUuid[i - 2];
            }

            for(int i = 2; i <= 17; i++)
            {
                manufDataMask[i] = 0xFF;
            }

            // Only offsets 2-17 are masked, so every other byte of the 23 may hold anything.
            builder.SetManufacturerData(0x004C, manufDataInput, manufDataMask);

            return builder.Build();
        }

        public static byte[] StringToByteArray(string Hex)
        {
            // Parses hex digit pairs at even offsets: "0a1b" gives {0x0A, 0x1B}; odd-length input
            // makes the last Substring throw.
            return Enumerable.Range(0, Hex.Length)
                .Where(X => X % 2 == 0)
                .Select(X => Convert.ToByte(Hex.Substring(X, 2), 16))
                .ToArray();
        }

        private class MyScanCallback : ScanCallback
        {
            public MyScanCallback(Action<ScanResult> Action)
            {
                _Action = Action;
            }

            public override void OnScanResult(ScanCallbackType CallbackType, ScanResult Result)
            {
                base.OnScanResult(CallbackType, Result);

                // Passes on every result; Find's lambda does the length check.
                _Action.Invoke(Result);
            }

            private Action<ScanResult> _Action;
        }
    }
}
