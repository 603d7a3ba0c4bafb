using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xunit;
using static torretra.Tests.Settings.SettingsTests;

namespace torretra.Tests.Settings
{
    public class DevPagesTests
    {
        static void Open(AppSession Session, string Button, string Page)
        {
            TapIdle(Session, Button);
            Session.WaitFor("== " + Page + " ==");
        }

        static void Close(AppSession Session)
        {
            Session.Phone.Back();
            Session.WaitFor("== IndexPage ==");
        }

        /// <summary>Logs in under the operator's test tag, with which eight taps on My account's title open the dev index.</summary>
        internal static async Task<AppSession> StartAtDevIndexAsync()
        {
            var Session = await AppSession.StartAsync();
            Session.State.Provider.AzureProviderNameTag = "test";
            Session.WaitFor("== LoginPage ==");
            Session.Phone.Type("Email", AppSession.Email);
            Session.Phone.Type("Password", AppSession.Password);
            Session.Phone.Tap("Login button");
            Session.WaitFor("== VehiclePage ==");
            Session.Phone.Tap("Settings");
            Session.WaitFor("== SettingsPage ==");
            TapIdle(Session, "My account");
            Session.WaitFor("rider@demo-bikes.example");
            for (var I = 0; I < 8; I++)
                TapIdle(Session, "My account");
            Session.WaitFor("== IndexPage ==");
            return Session;
        }

        // With the operator's test tag, eight taps on My account's title open the dev index; from it the buttons,
        // diagnostics, slider, slide button and implement lock pages work, and the debug page subscribes push tags and
        // clears the provider and cookie.
        [Fact]
        public async Task TheDevPagesOpenFromMyAccountAndWork()
        {
            await using var Session = await StartAtDevIndexAsync();

            Open(Session, "Button Page", "ButtonsPage");
            TapIdle(Session, "Secondary Actggive: True");
            Session.WaitFor("[Primary Actggive: True]");
            Close(Session);

            Open(Session, "Diagnostics/Analytics", "DiagnosticsPage");
            TapIdle(Session, "Track Error");
            TapIdle(Session, "Track Event");
            Assert.Contains(Crashes.TrackedErrors.ToList(), Error => Error.Exception.Message.StartsWith("Demo exception") && Error.Properties.Count == 9);
            Assert.Contains(Analytics.TrackedEvents.ToList(), Event => Event.Name == "Event 1" && Event.Properties["App Version"] == "1.0.0");
            Close(Session);

            Open(Session, "Slider/Battery Page", "SliderPage");
            TapIdle(Session, "+");
            Session.WaitFor("20 %");
            Close(Session);

            // The thumb starts at the open end: slid back to the start it closes, slid to the end again it opens.
            Open(Session, "Slide Button Page", "SlideButtonPage");
            Session.Phone.Swipe();
            Session.WaitFor("Zum Schloss öffnen schieben");
            Session.Phone.Swipe();
            Assert.Contains("Zum Schloss schließen schieben\n<U+F053>\nLock Status\nopen", Session.Phone.Screen().Replace("\r", ""));
            Close(Session);

            Open(Session, "Implement Lock", "ImplementLockPage");
            // with no lock configured, its lock button shows neither a state nor a connect button
            Assert.Contains("LockButton Test Page\n-- tabs:", Session.Phone.Screen().Replace("\r", ""));
            Close(Session);

            Open(Session, "Debug Page", "DebugPage");
            TapIdle(Session, "Subscribe your own tag");
            Session.WaitFor("| Subscribe Tags: ebike");
            TapIdle(Session, "Subscribe UserID");
            Session.WaitFor("| Subscribe Tags: 0e000000-0000-0000-0000-000000000001");
            TapIdle(Session, "Clear Tenant & Delete Cookie");
            Assert.Equal("", Session.Phone.RunOnMain(() => Preferences.Get("SessionCookie", "") + Preferences.Get("TenantUrl", "")));
        }
    }
}
