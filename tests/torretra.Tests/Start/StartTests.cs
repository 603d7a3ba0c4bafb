using System;
using System.Linq;
using System.Threading.Tasks;
using torretra.Android;
using torretra.Tests.Support;
using Xunit;

namespace torretra.Tests.Start
{
    public class StartTests
    {
        // The phone launches SplashActivity, which hands over to MainActivity; a new install (empty
        // preferences) shows the provider code screen first.
        [Fact]
        public async Task ANewInstallStartsOnTheProviderCodeScreen()
        {
            await using var Session = await AppSession.StartAsync();

            Assert.True(Session.Phone.WaitUntil(() => Session.Phone.Screens.Any(Screen => Screen.StartsWith("== ProviderCodePage ==")), TimeSpan.FromSeconds(30)));
            Assert.IsType<MainActivity>(Session.Phone.Foreground);
            var ProviderCode = Session.Phone.Screens.First(Screen => Screen.StartsWith("== ProviderCodePage =="));
            Assert.Contains("[Continue]", ProviderCode);
            Assert.Contains("[Scan provider code]", ProviderCode);
        }

        // The seeded user logs in and reaches the inner shell's vehicle tab.
        [Fact]
        public async Task TheSeededUserLogsInToTheVehicleTab()
        {
            await using var Session = await AppSession.StartLoggedInAsync();

            Assert.False(string.IsNullOrEmpty(Session.Phone.RunOnMain(() => Xamarin.Essentials.Preferences.Get("SessionCookie", ""))));
        }
    }
}
