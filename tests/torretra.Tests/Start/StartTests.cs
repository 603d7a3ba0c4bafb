using System;
using System.Linq;
using System.Threading.Tasks;
using Backend;
using Phone;
using torretra.Android;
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
            var Server = await BackendServer.StartAsync();
            Environment.SetEnvironmentVariable("TORRETRA_MANAGER_BASE_URL", BackendServer.BaseUrl(Server) + "/api");
            using var Phone = new PhoneHost();

            Phone.Launch();

            Assert.True(Phone.WaitUntil(() => Phone.Screens.Any(Screen => Screen.StartsWith("== ProviderCodePage ==")), TimeSpan.FromSeconds(30)));
            Assert.IsType<MainActivity>(Phone.Foreground);
            var ProviderCode = Phone.Screens.First(Screen => Screen.StartsWith("== ProviderCodePage =="));
            Assert.Contains("[Continue]", ProviderCode);
            Assert.Contains("[Scan provider code]", ProviderCode);
            await Server.StopAsync();
        }
    }
}
