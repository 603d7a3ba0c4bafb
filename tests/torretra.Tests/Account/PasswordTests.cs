using System.Threading.Tasks;
using torretra.Presentation.ViewModels.Password;
using torretra.Tests.Support;
using Xunit;
using static torretra.Tests.Account.Steps;

namespace torretra.Tests.Account
{
    public class PasswordTests
    {
        // The code the server mails (its log here) sets a new password, which then logs in.
        [Fact]
        public async Task AForgottenPasswordIsResetWithTheMailedCode()
        {
            await using var Session = await AppSession.StartAsync();
            WaitForEnabled(Session, "[Forgot password]");
            Session.Phone.Tap("Forgot password");
            Session.WaitFor("== RequestPwCodePage ==");
            Session.Phone.Type("Email", AppSession.Email);
            Session.Phone.Tap("Continue");

            Session.WaitFor("== EnterPwCodePage ==");
            Session.Phone.Type("Code", Session.State.RecoveryTokens[AppSession.Email]);
            Session.Phone.Type("New password", "new-secret");
            Session.Phone.Type("Password repeat", "new-secret");
            Session.Phone.Tap("Change password");

            WaitForEnabled(Session, "[Login button]");
            Session.Phone.Type("Email", AppSession.Email);
            Session.Phone.Type("Password", "new-secret");
            Session.Phone.Tap("Login button");
            Session.WaitFor("== VehiclePage ==");
        }

        // The old password must match; then the user is logged out to log in with the new one.
        [Fact]
        public async Task MyAccountChangesThePasswordWhenTheOldOneMatches()
        {
            await using var Session = await OpenMyAccountAsync();
            Session.Phone.Tap("Change password");
            Session.WaitFor("== ChangePasswordPage ==");

            Session.Phone.Type("Old password", "not-my-password");
            Session.Phone.Type("New password", "new-secret");
            Session.Phone.Type("Password repeat", "new-secret");
            Session.Phone.Tap("Change password");
            Session.WaitFor("The current password is wrong.");
            Session.Phone.Tap("<U+F00D>");

            WaitUntilLoaded<ChangePasswordViewModel>(Session);
            Session.Phone.Type("Old password", AppSession.Password);
            Session.Phone.Tap("Change password");
            Session.WaitFor("== LoginPage ==");
            Assert.Equal("new-secret", Session.State.UserByEmail(AppSession.Email).Password);
            Assert.Empty(Session.State.Sessions);
        }
    }
}
