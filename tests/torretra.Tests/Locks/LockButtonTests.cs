using System;
using System.Threading.Tasks;
using torretra.Presentation.Views.ViewModels;
using Xunit;

namespace torretra.Tests.Locks
{
    public class LockButtonTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);
        static readonly byte[] Seed = Convert.FromHexString("000102030405060708090A0B0C0D0E0F");
        static readonly byte[] UserKey = Convert.FromHexString("00112233445566778899AABBCCDDEEFF");

        static void IShareIt(Backend.Lock Lock)
        {
            Lock.Manufacturer = "ishareit";
            Lock.DeviceIdentifier = "ISHAREIT-0001";
            Lock.DeviceSecurityKey = Convert.ToHexString(Seed) + "-" + Convert.ToHexString(UserKey);
        }

        // The rented bike's lock is in reach: the lock button connects, finds it closed, and the swipe opens and closes it.
        [Fact]
        public async Task TheLockButtonConnectsOpensAndClosesTheRentedBikesLock()
        {
            using var Lock = new IShareItPeer("ISHAREIT-0001", Seed, UserKey);
            await using var Session = await LockRental.StartAsync(IShareIt);
            var Button = (LockButtonViewModel)ContainerSetup.Resolve(typeof(LockButtonViewModel));

            Session.WaitFor("[Disconnected]");
            Session.Phone.Tap("Disconnected");
            Assert.True(Session.Phone.WaitUntil(() => Button.LockState == LockButtonState.Closed, Timeout), Button.LockState.ToString());
            // The swipe cannot be touched; the view hands its end to the command, as LockButton does.
            Session.Phone.RunOnMain(() => Button.TriggerLockCommand.Execute(LockButtonState.Open));
            Assert.True(Session.Phone.WaitUntil(() => Button.LockState == LockButtonState.Open, Timeout), Button.LockState.ToString());
            Session.Phone.RunOnMain(() => Button.TriggerLockCommand.Execute(LockButtonState.Closed));
            Assert.True(Session.Phone.WaitUntil(() => Button.LockState == LockButtonState.Closed, Timeout), Button.LockState.ToString());

            Assert.True(Lock.Authenticated);
            Assert.Equal(new[] { (1, 1), (2, 2) }, Lock.Commands);
        }

        // No lock in reach: the scan ends without it and the app says the lock was not found.
        [Fact]
        public async Task WithoutTheLockInReachTheAppSaysTheLockWasNotFound()
        {
            await using var Session = await LockRental.StartAsync(IShareIt);

            Session.WaitFor("[Disconnected]");
            Session.Phone.Tap("Disconnected");

            Session.WaitFor("Lock not found");
            var Button = (LockButtonViewModel)ContainerSetup.Resolve(typeof(LockButtonViewModel));
            Assert.Equal(LockButtonState.Disconnected, Button.LockState);
        }
    }
}
