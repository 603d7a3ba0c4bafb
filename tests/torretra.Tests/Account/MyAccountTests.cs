using System.Threading.Tasks;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xunit;
using static torretra.Tests.Account.Steps;

namespace torretra.Tests.Account
{
    public class MyAccountTests
    {
        // Without "stay logged in" the next start asks for the login again.
        [Fact]
        public async Task StayLoggedInOffMakesTheNextStartAskForTheLogin()
        {
            await using var Session = await OpenMyAccountAsync();

            Session.Phone.Tap("Stay logged");
            Session.WaitFor("[[ ]]");
            Session.Restart();

            Session.WaitFor("== LoginPage ==");
            Assert.False(Session.Phone.RunOnMain(() => Preferences.Get("StayLogged", true)));
        }

        [Fact]
        public async Task LogoutEndsTheSession()
        {
            await using var Session = await OpenMyAccountAsync();

            Session.Phone.Tap("Logout");

            Session.WaitFor("== LoginPage ==");
            Assert.Empty(Session.State.Sessions);
            Assert.Equal("", Session.Phone.RunOnMain(() => Preferences.Get("SessionCookie", "")));
        }

        // Once confirmed, the account is gone and the app goes back to the choice of provider (here chosen by itself).
        [Fact]
        public async Task DeleteAccountRemovesTheUser()
        {
            await using var Session = await OpenMyAccountAsync();

            Session.Phone.Tap("Delete account");
            Session.Phone.Answer("Ok");

            Session.WaitFor("== LoginPage ==");
            Assert.Contains(Session.Phone.Screens, Screen => Screen.StartsWith("== ProviderCodePage ==") && Screen.Contains("Delete account success"));
            Assert.Null(Session.State.UserByEmail(AppSession.Email));
        }
    }
}
