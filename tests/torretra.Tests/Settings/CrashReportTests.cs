using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using torretra.Tests.Support;
using Xunit;
using static torretra.Tests.Settings.SettingsTests;

namespace torretra.Tests.Settings
{
    public class CrashReportTests
    {
        static bool Sent(ErrorReport Report)
        {
            lock (Crashes.SentErrorReports)
                return Crashes.SentErrorReports.Contains(Report);
        }

        /// <summary>Starts the install in Data after a session that crashed.</summary>
        static async Task<(AppSession Session, ErrorReport Crash)> StartAfterACrashAsync(string Data)
        {
            var Crash = new ErrorReport(new InvalidOperationException("crashed before " + Data));
            Crashes.LastSessionCrashReport = Crash;
            return (await AppSession.StartAsync(Data), Crash);
        }

        // After a crash a new install asks at the start; "always send" sends it and is kept, so the next crash is sent
        // without asking; chosen on the crash report page, "never send" keeps the next one back. By hand a report goes
        // to App Center once; then there is none to send.
        [Fact]
        public async Task TheConsentDecidesWhetherACrashIsSent()
        {
            var Data = Path.Combine(Path.GetTempPath(), "torretra-phone-" + Guid.NewGuid().ToString("N"));
            try
            {
                var (Session, Crash) = await StartAfterACrashAsync(Data);
                await using (Session)
                {
                    Session.WaitFor("Title crash detected");
                    Assert.False(Sent(Crash));
                    Session.Phone.Answer("Always send");
                    Assert.True(Session.Phone.WaitUntil(() => Sent(Crash), TimeSpan.FromSeconds(10)));
                }

                (Session, Crash) = await StartAfterACrashAsync(Data);
                await using (Session)
                {
                    Session.WaitFor("== LoginPage ==");
                    Assert.True(Sent(Crash));
                    Assert.DoesNotContain("crash detected", Session.Phone.Screen());
                    TapIdle(Session, "Help and feedback");
                    Session.WaitFor("== HelpFeedbackPage ==");
                    TapIdle(Session, "Crash reports");
                    Session.WaitFor("(o)");
                    Assert.True(Session.ViewModel<Presentation.ViewModels.HelpFeedback.CrashReportViewModel>().IsAllowAlwaysChecked);
                    TapIdle(Session, "Never send");
                    TapIdle(Session, "Send reports");
                    Session.WaitFor("Send report success");
                    Assert.Single(Session.State.CrashLogs);
                    TapIdle(Session, "Send reports");
                    Session.WaitFor("No report to send");
                    Assert.Single(Session.State.CrashLogs);
                }

                (Session, Crash) = await StartAfterACrashAsync(Data);
                await using (Session)
                {
                    Session.WaitFor("== LoginPage ==");
                    Assert.False(Sent(Crash));
                    Assert.DoesNotContain("crash detected", Session.Phone.Screen());
                }
            }
            finally
            {
                Crashes.LastSessionCrashReport = null;
            }
        }
    }
}
