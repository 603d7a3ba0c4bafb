using System;
using System.Linq;
using System.Threading.Tasks;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xunit;
using static torretra.Tests.Settings.SettingsTests;

namespace torretra.Tests.Settings
{
    public class HelpFeedbackTests
    {
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        internal static void OpenHelp(AppSession Session)
        {
            Session.Phone.Tap("Settings");
            Session.WaitFor("== SettingsPage ==");
            TapIdle(Session, "Help and feedback");
            Session.WaitFor("Monday to Friday");
        }

        // The hotline is called, the help page shown, feedback mailed with the device's details, and the technical infos
        // shown with the phone's settings opened from them (the crash report: CrashReportTests).
        [Fact]
        public async Task HelpAndFeedbackReachTheHotlineMailAndTechnicalInfos()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            OpenHelp(Session);

            TapIdle(Session, "+49 30 1234567");
            TapIdle(Session, "Feedback app");
            Assert.True(Session.Phone.WaitUntil(() => WasOpened("tel:+49 30 1234567"), Timeout));
            Assert.True(Session.Phone.WaitUntil(() => OpenRecord.Uris.ToList().Any(Uri => Uri.StartsWith("mailto:feedback@demo-bikes.example") && Uri.Contains("Pixel%206")), Timeout));

            TapIdle(Session, "Help topics");
            Session.WaitFor("== WebViewPage ==");
            Assert.True(Session.Phone.WaitUntil(() => Session.ViewModel<Presentation.ViewModels.WebViewViewModel>().WebviewSource?.Html.Contains("Book a bike") == true, Timeout));
            Session.Phone.Back();

            TapIdle(Session, "Technical information");
            var Screen = Session.WaitFor("Pixel 6");
            Assert.Contains("Android 13.0", Screen);
            Assert.Contains("Demo Bikes", Screen);
            TapIdle(Session, "Settings link");
            Assert.True(WasOpened("app-settings:"));
        }
    }
}
