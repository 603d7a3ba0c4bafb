using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xunit;
using static torretra.Tests.Account.Steps;

namespace torretra.Tests.Account
{
    public class AppLinkTests : System.IDisposable
    {
        public void Dispose() => Geolocation.SimulatedLocation = null;

        static string Line(string Text) => System.Environment.NewLine + Text + System.Environment.NewLine;

        // A link to the app's host names the provider by its subdomain; links to other hosts are not the app's.
        [Fact]
        public async Task AnAppLinkOpensTheLoginOfItsProvider()
        {
            Geolocation.SimulatedLocation = Far;
            await using var Session = await AppSession.StartAsync();
            WaitForProviderCode(Session);

            Session.Phone.OpenLink("https://bikes.elsewhere.example/demo");
            Assert.StartsWith("== ProviderCodePage ==", Session.Phone.Screen());
            Session.Phone.OpenLink("https://app.rental.example/demo");

            Session.WaitFor("== LoginPage ==");
            Assert.True(Session.Phone.WaitUntil(() => ProviderUrl(Session) == Session.BaseUrl, System.TimeSpan.FromSeconds(10)));
        }

        // Credits bought in the browser show when the rider comes back to the app.
        [Fact]
        public async Task ResumingTheAppRefreshesTheCurrentTab()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            Session.Phone.Tap("Credits and tariffs");
            Session.WaitFor(Line("20"));

            using var Browser = new HttpClient();
            (await Browser.PostAsync(Session.BaseUrl + "/payment", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["email"] = AppSession.Email, ["password"] = AppSession.Password, ["credits"] = "7"
            }))).EnsureSuccessStatusCode();
            Session.Phone.Reopen();

            Session.WaitFor(Line("27"));
        }
    }
}
