using System;
using System.Linq;
using System.Threading.Tasks;
using torretra.Services.Hints;
using torretra.Tests.Locks;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;
using static torretra.Tests.Settings.SettingsTests;

namespace torretra.Tests.Settings
{
    public class HintTests
    {
        static string HiddenHints(AppSession Session) => Session.Phone.RunOnMain(() => Preferences.Get("AppInfosAlreadySeenHints", ""));

        // The lock is not found: its hint shows, "hide this hint" is kept; in the notification settings hints are
        // switched off and on and the hidden ones reset.
        [Fact]
        public async Task AHintShowsWhenTheLockIsNotFoundAndNotificationsResetIt()
        {
            // The rented bike's lock is an AXA lock, not in reach.
            await using var Session = await LockRental.StartAsync(Lock =>
            {
                Lock.Manufacturer = "axa";
                Lock.DeviceIdentifier = "AXA:0A1B2C3D4E5F";
                Lock.DeviceSecurityKey = "00112233445566778899AABBCCDDEEFF";
            });
            Session.WaitFor("[Disconnected]");
            Session.Phone.Tap("Disconnected");
            Session.WaitFor("== HintPage ==");
            Session.WaitFor("Hint axa lock turn display on");
            Session.Phone.Tap("Hide this hint");
            Session.Phone.Tap("Close modal window");
            Session.WaitFor("== VehiclePage ==");
            Assert.Contains("LockNotFound_AxaLock", HiddenHints(Session));

            Session.Phone.Tap("Settings");
            Session.WaitFor("== SettingsPage ==");
            TapIdle(Session, "Notification");
            Session.WaitFor("== NotificationPage ==");
            Session.Phone.Tap("Show hints");
            Assert.Contains("[Reset hints] (disabled)", Session.WaitFor("[[ ]]"));
            Assert.False(Session.Phone.RunOnMain(() => Preferences.Get("AppInfosShowHints", true)));
            Session.Phone.Tap("Show hints");
            Session.Phone.Tap("Reset hints");
            Session.Phone.Tap("Reset hints");
            Assert.True(Session.Phone.RunOnMain(() => Preferences.Get("AppInfosShowHints", false)));
            Assert.Equal("[]", HiddenHints(Session));
        }

        // Only a lock the code has a hint for shows one; a hidden hint, and with "hide all hints" every hint, stays away.
        [Fact]
        public async Task HintsShowOnlyForKnownLocksUnlessHidden()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            var Hints = (IHintService)ContainerSetup.Resolve(typeof(IHintService));
            string ShowHint(HintType Type, string Lock)
            {
                Session.Phone.RunOnMain(() => Hints.ShowHint(Type, Lock)).Wait();
                return Session.Phone.RunOnMain(() => Shell.Current.CurrentPage.GetType().Name);
            }

            Assert.Equal("VehiclePage", ShowHint(HintType.LockNotFound, "Obl35"));
            Assert.Equal("VehiclePage", ShowHint(HintType.LockWithoutApp, "DaltetiaLock"));
            Assert.Equal("HintPage", ShowHint(HintType.LockWithoutApp, "AxaLock"));
            Session.Phone.Back();
            Session.WaitFor("== VehiclePage ==");

            Hints.HideHintInFuture(HintType.LockNotFound, "AxaErlLock");
            Assert.Equal("VehiclePage", ShowHint(HintType.LockNotFound, "AxaErlLock"));
            Assert.Equal("HintPage", ShowHint(HintType.LockNotFound, "DaltetiaLock"));
            Session.Phone.Tap("Hide all hints");
            Session.Phone.Tap("Close modal window");
            Session.WaitFor("== VehiclePage ==");
            Assert.Equal("VehiclePage", ShowHint(HintType.LockWithoutApp, "AxaLock"));
        }
    }
}
