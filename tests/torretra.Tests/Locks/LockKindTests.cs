using System;
using System.Linq;
using System.Threading.Tasks;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.State;
using torretra.Framework.Lock;
using torretra.Framework.Lock.State;
using torretra.Presentation.Views;
using torretra.Tests.Support;
using Xamarin.Forms;
using Xunit;

namespace torretra.Tests.Locks
{
    /// <summary>Each lock kind made by the app's lock factory and driven over its Bluetooth context against a lock in reach.</summary>
    public class LockKindTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(15);

        static IBleContext Ble => (IBleContext)ContainerSetup.Resolve(typeof(IBleContext));

        static ILockContext Make(LockConfiguration Configuration) =>
            ((ILockFactory)ContainerSetup.Resolve(typeof(ILockFactory))).MakeLock(Configuration);

        static async Task<ILockContext> ConnectAsync(LockConfiguration Configuration)
        {
            var Lock = Make(Configuration);
            await Ble.SetTargetDevice(Lock);
            await Ble.ConnectAsync();
            return Lock;
        }

        static void WaitFor<TState>(AppSession Session, ILockContext Lock) =>
            Assert.True(Session.Phone.WaitUntil(() => Lock.GetCurrentState() is TState, Timeout), Lock.GetCurrentState().GetType().Name);

        // AXA: found by name and module id, asked for its status, opened and closed with its key; it reports ready to lock too.
        [Fact]
        public async Task AxaIsFoundByItsModuleIdAndCommandedWithItsKey()
        {
            using var Peer = new AxaPeer("AXA", new byte[] { 0x0A, 0x0B, 0x0C, 0x0D }, new byte[] { 0x11, 0x22, 0x33 });
            await using var Session = await AppSession.StartAsync();
            var Lock = await ConnectAsync(new LockConfiguration { Manufacturer = "axa", Identifier = "AXA:0a0b0c0d", Key = "11:22:33" });

            Assert.IsType<ClosedLockState>(Lock.GetCurrentState());
            Assert.Equal(new byte[] { 0x00, 0xC1 }, Peer.Written[0]);
            await Lock.OpenAsync();
            WaitFor<OpenLockState>(Session, Lock);
            await Lock.CloseAsync();
            WaitFor<ClosedLockState>(Session, Lock);
            Assert.Equal(new byte[] { 0x3F, 0xD1, 0x00, 0x11, 0x22, 0x33 }, Peer.Written[1]);
            Assert.Equal(new byte[] { 0x3F, 0xD1, 0x01, 0x11, 0x22, 0x33 }, Peer.Written[2]);
            Peer.Report(AxaPeer.ReadyToLock);
            Assert.IsType<ReadyToLockLockState>(Lock.GetCurrentState());
            Peer.Report(new byte[] { 0x00, 0xC2, 0x00, 0x00 });
            Assert.IsType<ReadyToLockLockState>(Lock.GetCurrentState());
        }

        // A key written in lower-case hex opens the lock as in upper case.
        [Fact]
        public async Task AxaTakesItsKeyInLowerCaseHex()
        {
            using var Peer = new AxaPeer("AXA", new byte[] { 0x0A, 0x0B, 0x0C, 0x0D }, new byte[] { 0xAA, 0xBB, 0xCC });
            await using var Session = await AppSession.StartAsync();
            var Lock = await ConnectAsync(new LockConfiguration { Manufacturer = "axa", Identifier = "AXA:0a0b0c0d", Key = "aa:bb:cc" });

            await Lock.OpenAsync();
            WaitFor<OpenLockState>(Session, Lock);
        }

        // AXA ERL: the e-key goes to the lock on connecting, each command spends the next one-time password; when they
        // are spent the app fetches new keys for the rental from the backend and drops the link, and the new e-key
        // goes to the lock on the next connect.
        [Fact]
        public async Task AxaErlSpendsOneTimePasswordsAndFetchesNewKeysWhenTheyRunOut()
        {
            Backend.Lock Keys = null;
            await using var Session = await LockRental.StartAsync(Lock =>
            {
                Backend.State.NewLockSecrets(Lock);
                Keys = Lock;
            });
            var RentalId = Session.State.Reservations[0].RentalId.Value;
            using var Peer = new AxaErlPeer("ERL-0001", Keys.Otps.Split(',').Select(Convert.FromHexString));
            var EKey = Keys.EKey;
            var Lock = await ConnectAsync(new LockConfiguration { Manufacturer = "axa_in_erl", Identifier = "ERL-0001", EKey = EKey, OneTimePws = Keys.Otps, RentId = RentalId });

            Assert.Equal(Convert.FromHexString(EKey), Peer.Written[0]);
            Assert.IsType<ClosedLockState>(Lock.GetCurrentState());
            await Lock.OpenAsync();
            WaitFor<OpenLockState>(Session, Lock);
            await Lock.CloseAsync();
            WaitFor<ReadyToLockLockState>(Session, Lock);
            Peer.Report(0x01);
            Assert.IsType<ClosedLockState>(Lock.GetCurrentState());
            await Lock.OpenAsync();
            WaitFor<OpenLockState>(Session, Lock);
            Assert.All(Peer.Passwords, Assert.Null);

            await Lock.CloseAsync();
            WaitFor<DisconnectedLockState>(Session, Lock);
            Assert.NotEqual(EKey, Keys.EKey);
            Assert.Equal(4, Peer.Written.Count);
            await Ble.ConnectAsync();
            Assert.Equal(Convert.FromHexString(Keys.EKey), Peer.Written[4]);
        }

        // OMNI OBL35: the lock's random byte keys each frame; commands are XORed with the key map of pin and key from byte 5
        // on and end with a checksum; every third report is answered with a heartbeat; state 0 is ready to lock, 1 closed.
        [Fact]
        public async Task Obl35EncryptsItsFramesWithTheLocksRandomAndReportsItsState()
        {
            using var Peer = new Obl35Peer("OBL35-E5F6", Convert.FromHexString("A1B2C3D4E5F6"));
            await using var Session = await AppSession.StartAsync();
            var Lock = await ConnectAsync(new LockConfiguration { Manufacturer = "omni", Identifier = "OBL35", Pin = "00", Key = "01", MacAddress = "A1B2C3D4E5F6" });

            Assert.IsType<TransitionLockState>(Lock.GetCurrentState());
            Peer.SendRandom(0x01);
            Assert.Equal(Convert.FromHexString("ABDE0701013131310499"), Peer.Written[0]);
            Peer.Report(Closed: true);
            Assert.IsType<ClosedLockState>(Lock.GetCurrentState());
            await Lock.OpenAsync();
            Assert.Equal(Convert.FromHexString("ABDE040105B0B6"), Peer.Written[1]);
            Peer.Report(Closed: false);
            Assert.Equal(Convert.FromHexString("ABDE0401070008"), Peer.Written[2]);
            Assert.IsType<ReadyToLockLockState>(Lock.GetCurrentState());
            Peer.Report(Closed: true);
            Assert.IsType<ClosedLockState>(Lock.GetCurrentState());
            Assert.Equal(3, Peer.Written.Count);
        }

        // Daltetia: found by its MAC address in the advertisement; the lock kit connects with the rental's access token and
        // its callbacks tell the state.
        [Fact]
        public async Task DaltetiaIsFoundByItsMacAddressAndFollowsTheLockKit()
        {
            using var Peer = new DaltetiaPeer(Convert.FromHexString("A1B2C3D4E5F6"));
            await using var Session = await AppSession.StartAsync();
            var Kit = (global::Daltetia.Droid.Daltetia)DependencyService.Get<global::Daltetia.IDaltetia>();
            var Lock = Make(new LockConfiguration { Manufacturer = "daltetia", MacAddress = "A1B2C3D4E5F6", AccessToken = "TOKEN-1" });
            await Ble.SetTargetDevice(Lock);

            var Connecting = Ble.ConnectAsync();
            Assert.True(Session.Phone.WaitUntil(() => Ble.GetCurrentState() is TransitionBleState { Type: BleTransitionType.Connect }, Timeout));
            Kit.OnConnected();
            await Connecting;
            Assert.IsType<TransitionLockState>(Lock.GetCurrentState());
            Kit.OnLocked();
            Assert.IsType<ClosedLockState>(Lock.GetCurrentState());
            await Lock.OpenAsync();
            Assert.IsType<TransitionLockState>(Lock.GetCurrentState());
            Kit.OnUnlocked();
            Assert.IsType<OpenLockState>(Lock.GetCurrentState());
        }

        // A bike without a lock manufacturer gets the ghost lock; an unknown manufacturer or a missing key gets none.
        [Fact]
        public async Task TheFactoryMakesAGhostLockForNoManufacturerAndNoneForAnUnknownOne()
        {
            await using var Session = await AppSession.StartAsync();

            Assert.IsType<GhostLock>(Make(new LockConfiguration { Manufacturer = "" }));
            Assert.Null(Make(new LockConfiguration { Manufacturer = "acme", Identifier = "ACME-1" }));
            Assert.Null(Make(new LockConfiguration { Manufacturer = "omni", Identifier = "" }));
        }
    }
}
