using System;
using System.Threading.Tasks;
using torretra.Presentation.ViewModels.Provider;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xunit;
using static torretra.Tests.Account.Steps;

namespace torretra.Tests.Account
{
    public class ProviderTests : IDisposable
    {
        public void Dispose() => Geolocation.SimulatedLocation = null;

        // In the provider's area the lookup lists that one provider, which is chosen by itself.
        [Fact]
        public async Task TheOneProviderAtThePhonesPositionIsChosenByItself()
        {
            Geolocation.SimulatedLocation = Near;
            await using var Session = await AppSession.StartAsync();

            Session.WaitFor("== LoginPage ==");
            Assert.Equal(Session.BaseUrl, ProviderUrl(Session));
        }

        // Far from every area the list stays empty: an unknown code is not found, the provider's code opens its login.
        [Fact]
        public async Task ATypedProviderCodeOpensThatProvidersLogin()
        {
            Geolocation.SimulatedLocation = Far;
            await using var Session = await AppSession.StartAsync();
            WaitForProviderCode(Session);
            Assert.Contains("Empty view", Session.Phone.Screen());

            Session.Phone.Type("Placeholder", "NOPE");
            Session.Phone.Tap("Continue");
            Session.WaitFor("Provider not found");
            Assert.Equal("", ProviderUrl(Session));

            Session.Phone.Tap("<U+F00D>");
            WaitForEnabled(Session, "[Continue]");
            Session.Phone.Type("Placeholder", "demo");
            Session.Phone.Tap("Continue");
            Session.WaitFor("== LoginPage ==");
            Assert.Equal(Session.BaseUrl, ProviderUrl(Session));
        }

        [Fact]
        public async Task AScannedProviderCodeOpensThatProvidersLogin()
        {
            Geolocation.SimulatedLocation = Far;
            await using var Session = await AppSession.StartAsync();
            WaitForProviderCode(Session);

            Session.Phone.Scan("DEMO");
            Session.Phone.Tap("Scan provider code");

            Session.WaitFor("== LoginPage ==");
            Assert.Equal(Session.BaseUrl, ProviderUrl(Session));
        }

        [Fact]
        public async Task TheHelpIconOpensTheProviderCodeHelp()
        {
            Geolocation.SimulatedLocation = Far;
            await using var Session = await AppSession.StartAsync();
            WaitForProviderCode(Session);

            Session.Phone.Tap("<U+F059>");

            Session.WaitFor("== ProviderCodeHelpPage ==");
            Assert.Contains("<h2>", Session.ViewModel<ProviderCodeHelpViewModel>().Html);
            Session.Phone.Tap("Close modal window");
            WaitForProviderCode(Session);
        }

        // The login page offers a change of provider only when there is more than one; the change forgets the chosen one.
        [Fact]
        public async Task TheLoginPageChangesTheProviderWhenThereIsMoreThanOne()
        {
            await using var Session = await AppSession.StartAsync();
            var Login = Session.WaitFor("[Legal information]");
            Assert.DoesNotContain("Change provider", Login);

            // As if the lookup had listed a second provider.
            Session.Phone.RunOnMain(() => Preferences.Set("OnlyOneProvider", false));
            Session.Phone.Refresh();
            Geolocation.SimulatedLocation = Far;
            WaitForEnabled(Session, "[Change provider]");
            Session.Phone.Tap("Change provider");

            WaitForProviderCode(Session);
            Assert.Equal("", ProviderUrl(Session));
        }
    }
}
