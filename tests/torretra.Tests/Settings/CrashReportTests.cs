using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using torretra.Tests.Support;
using Xamarin.Forms;
using Xunit;
using static torretra.Tests.Settings.SettingsTests;

namespace torretra.Tests.Settings
{
    public class CrashReportTests
    {
        static bool Sent(string Message)
        {
            lock (Crashes.SentErrorReports)
                return Crashes.SentErrorReports.Any(Report => Report.StackTrace.Contains(Message));
        }

        /// <summary>Waits until the app has stopped by the exception of Message, then starts it again on the same data.</summary>
        static void RestartAfterCrash(AppSession Session, string Message)
        {
            Assert.True(SpinWait.SpinUntil(() => Session.Phone.Crash != null, TimeSpan.FromSeconds(30)));
            Assert.Equal(Message, Session.Phone.Crash.Message);
            Session.Restart();
        }

        /// <summary>Main-thread work throws, as an app's fault would, which stops the app; then the app starts again.</summary>
        static void CrashAndRestart(AppSession Session, string Message)
        {
            Session.Phone.RunOnMain(() => Device.BeginInvokeOnMainThread(() => throw new InvalidOperationException(Message)));
            RestartAfterCrash(Session, Message);
        }

        // "Throw Test Exception" stops the app. At the next start the app asks; "always send" sends the crash and is kept, and
        // by hand the crash report page uploads it to App Center once, then has none to send. The next crash is sent without
        // asking; "never send", chosen on the page, keeps the one after it back.
        [Fact]
        public async Task ACrashIsReportedAtTheNextStartAsTheConsentDecides()
        {
            await using var Session = await DevPagesTests.StartAtDevIndexAsync();
            TapIdle(Session, "Diagnostics/Analytics");
            Session.WaitFor("== DiagnosticsPage ==");
            TapIdle(Session, "Throw Test Exception");
            Session.WaitFor("The app crashes now");
            // the app may stop before the touch has settled, which the touch then reports
            Record.Exception(() => Session.Phone.Answer("ok"));
            RestartAfterCrash(Session, "Test Exception");

            Session.WaitFor("Title crash detected");
            Assert.False(Sent("Test Exception"));
            Session.Phone.Answer("Always send");
            Assert.True(Session.Phone.WaitUntil(() => Sent("Test Exception"), TimeSpan.FromSeconds(10)));
            HelpFeedbackTests.OpenHelp(Session);
            TapIdle(Session, "Crash reports");
            Session.WaitFor("(o)");
            Assert.True(Session.ViewModel<Presentation.ViewModels.HelpFeedback.CrashReportViewModel>().IsAllowAlwaysChecked);
            TapIdle(Session, "Send reports");
            Session.WaitFor("Send report success");
            Assert.Contains("Test Exception", Session.State.CrashLogs.Single()["logs"][0]["exception"]["stacktrace"].ToString());
            TapIdle(Session, "Send reports");
            Session.WaitFor("No report to send");
            Assert.Single(Session.State.CrashLogs);

            CrashAndRestart(Session, "second crash");
            Session.WaitFor("== VehiclePage ==");
            Assert.True(Session.Phone.WaitUntil(() => Sent("second crash"), TimeSpan.FromSeconds(10)));
            Assert.DoesNotContain("crash detected", Session.Phone.Screen());
            HelpFeedbackTests.OpenHelp(Session);
            TapIdle(Session, "Crash reports");
            Session.WaitFor("(o)");
            TapIdle(Session, "Never send");

            CrashAndRestart(Session, "third crash");
            Session.WaitFor("== VehiclePage ==");
            Assert.False(Sent("third crash"));
            Assert.DoesNotContain("crash detected", Session.Phone.Screen());
        }
    }
}
