using System.Threading.Tasks;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xunit;
using static torretra.Tests.Account.Steps;

namespace torretra.Tests.Account
{
    public class LoginTests
    {
        static void LogIn(AppSession Session, string Email, string Password)
        {
            WaitForEnabled(Session, "[Login button]");
            Session.Phone.Type("Email", Email);
            Session.Phone.Type("Password", Password);
            Session.Phone.Tap("Login button");
        }

        [Fact]
        public async Task AWrongPasswordShowsTheServersMessage()
        {
            await using var Session = await AppSession.StartAsync();

            LogIn(Session, AppSession.Email, "wrong-password");

            Session.WaitFor("E-mail address or password is wrong.");
            Assert.Empty(Session.State.Sessions);
            Assert.Equal("", Session.Phone.RunOnMain(() => Preferences.Get("SessionCookie", "")));
        }

        // An empty field is not sent; a blank one is, and the server's field message (400) is shown.
        [Fact]
        public async Task EmptyAndBlankFieldsAreRefused()
        {
            await using var Session = await AppSession.StartAsync();

            WaitForEnabled(Session, "[Login button]");
            Session.Phone.Type("Password", AppSession.Password);
            Session.Phone.Tap("Login button");
            Session.WaitFor("Are required");
            Session.Phone.Tap("<U+F00D>");

            LogIn(Session, " ", AppSession.Password);
            Session.WaitFor("Please enter your e-mail address and password.");
            Assert.Empty(Session.State.Sessions);
        }

        [Fact]
        public async Task TheUserStaysLoggedInAcrossARestart()
        {
            await using var Session = await AppSession.StartLoggedInAsync();

            Session.Restart();

            Session.WaitFor("== VehiclePage ==");
            Assert.DoesNotContain(Session.Phone.Screens, Screen => Screen.StartsWith("== LoginPage =="));
        }

        [Fact]
        public async Task CreateAccountOpensTheRegistrationPage()
        {
            await using var Session = await AppSession.StartAsync();
            WaitForEnabled(Session, "[Create account]");

            Session.Phone.Tap("Create account");

            Session.WaitFor("Web page: " + Session.BaseUrl + "/registration");
        }
    }
}
