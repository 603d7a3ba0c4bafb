using System;
using System.Threading.Tasks;
using torretra.Services.Navigation;
using torretra.Tests.Support;
using Xunit;

namespace torretra.Tests.Locks
{
    public class ObrevanDaltetiaTests
    {
        // A rental from a secure hub (a station with an Obrevan lock): the hub's lock is looked for through the Obrevan kit,
        // which finds nothing here; after its ten seconds the app says the lock could not be opened.
        [Fact]
        public async Task TheSecureHubsLockIsNotFoundAndTheAppSaysSo()
        {
            await using var Session = await LockRental.StartAsync(_ => { }, S => S.Stations[0].ObrevanLockId = Convert.ToBase64String(new byte[] { 1, 2, 3, 4 }));

            Session.WaitFor("[Activate lock]");
            Session.Phone.Tap("Activate lock");

            Session.WaitFor("The lock could not be opened");
            Assert.Contains("[To vehicle when lock activation failed]", Session.Phone.Screen());
        }

        // The Daltetia dev page: connecting waits for the lock kit, which never answers here; unlocking gets no answer
        // either, and after ten seconds the kit reports the timeout and the state before (locked), while connecting waits on.
        [Fact]
        public async Task TheDaltetiaPageUnlocksAndTheKitTimesOut()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            var Navigation = (INavigationService)ContainerSetup.Resolve(typeof(INavigationService));
            Session.Phone.RunOnMain(() => { _ = Navigation.GoTo("DaltetiaPage"); });
            Session.WaitFor("== DaltetiaPage ==");

            Session.Phone.Tap("Connect");
            Session.WaitFor("[Connect] (disabled)");
            Session.Phone.Tap("Unlock");
            Assert.DoesNotContain("Locked", Session.Phone.Screen());

            Assert.Contains("[Connect] (disabled)", Session.WaitFor("Locked"));
        }
    }
}
