using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Bluetooth.LE;
using torretra.Android.Framework.Localization;
using torretra.Framework.Beacon;
using torretra.Presentation.ViewModels.HelpFeedback;
using torretra.Tests.Support;
using Xamarin.Forms;
using Xunit;

namespace torretra.Tests.Locks
{
    public class PlatformServicesTests
    {
        static readonly Guid Uuid = Guid.Parse("f7826da6-4fa2-4e98-8024-bc5b71e0893e");

        static ScanRecord Beacon(Guid Uuid, int Major) =>
            new ScanRecord(0x004C, new byte[] { 0x02, 0x15 }.Concat(Uuid.ToByteArray(true))
                .Concat(new[] { (byte)(Major >> 8), (byte)Major, (byte)0x00, (byte)0x01, (byte)0xC5 }).ToArray());

        // The Android head's location receiver hands the location setting's broadcast to the app, and a beacon scan that
        // finds none in range ends when it is cancelled.
        [Fact]
        public async Task TheLocationBroadcastReachesTheAppAndABeaconScanEndsWhenCancelled()
        {
            await using var Session = await AppSession.StartAsync();
            Session.WaitFor("== LoginPage ==");

            bool? LocationOn = null;
            MessagingCenter.Subscribe<TechnicalInfosMessage, bool>(this, "UpdateTechnicalInfos", (_, Value) => LocationOn = Value);
            Session.Phone.RunOnMain(() => Xamarin.Essentials.Platform.AppContext.SendBroadcast(new global::Android.Content.Intent("android.location.PROVIDERS_CHANGED")));
            Assert.True(Session.Phone.WaitUntil(() => LocationOn == true, TimeSpan.FromSeconds(5)));

            await Assert.ThrowsAnyAsync<OperationCanceledException>(() =>
                DependencyService.Get<IBeaconService>().Find(Uuid, new CancellationTokenSource(300).Token));
        }

        // The beacon scan looks for the station's UUID and reads the major from bytes 18 and 19 of the iBeacon data.
        [Fact]
        public async Task TheBeaconScanReadsTheMajorOfTheStationsBeacon()
        {
            var Other = Beacon(Guid.Parse("08937eb2-5ba3-4f99-9125-cd6c82f19a4f"), 7);
            var Station = Beacon(Uuid, 0x0102);
            lock (BluetoothLeScanner.InRange)
                BluetoothLeScanner.InRange.AddRange(new[] { Other, Station });
            try
            {
                Assert.Equal(0x0102, await new torretra.Android.Framework.Beacon.BeaconDroid().Find(Uuid, new CancellationTokenSource(5000).Token));
            }
            finally
            {
                lock (BluetoothLeScanner.InRange)
                    BluetoothLeScanner.InRange.Clear();
            }
        }

        // A phone locale that .NET lacks, Swiss German, becomes the culture closest to it, Swiss High German.
        [Fact]
        public void SwissGermanOnThePhoneBecomesSwissHighGerman()
        {
            var Before = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("gsw-CH");
            try
            {
                Assert.Equal("de-CH", new LocalizeDroid().GetCurrentCultureInfo().Name);
            }
            finally
            {
                CultureInfo.CurrentCulture = Before;
            }
        }
    }
}
