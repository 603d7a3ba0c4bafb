using System;
using System.Linq;
using System.Threading.Tasks;
using torretra.Presentation.ViewModels;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xunit;

namespace torretra.Tests.Settings
{
    public class SettingsTests
    {
        /// <summary>Taps once the page's view model is no longer busy: a busy page ignores touches.</summary>
        internal static void TapIdle(AppSession Session, string Text)
        {
            Assert.True(Session.Phone.WaitUntil(() => Session.ViewModel<BaseViewModel>()?.IsBusy != true, TimeSpan.FromSeconds(30)));
            Session.Phone.Tap(Text);
        }

        internal static bool WasOpened(string Uri)
        {
            lock (OpenRecord.Uris)
                return OpenRecord.Uris.Contains(Uri);
        }

        // Each entry of the settings tab opens its page, and back returns to the tab; the provider page changes the
        // provider after asking and returns to the provider screen, logged out.
        [Fact]
        public async Task EachSettingsEntryOpensItsPage()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            Session.Phone.Tap("Settings");
            Session.WaitFor("== SettingsPage ==");

            foreach (var (Entry, Page) in new[] { ("My account", "MyAccountPage"), ("Notification", "NotificationPage"), ("Vehicles", "VehicleTypeIndexPage"),
                         ("Locations", "StationIndexPage"), ("Provider", "ProviderPage"), ("Legal information", "LegalInformationPage"), ("Help and feedback", "HelpFeedbackPage") })
            {
                TapIdle(Session, Entry);
                Session.WaitFor("== " + Page + " ==");
                Session.Phone.Back();
                Session.WaitFor("== SettingsPage ==");
            }

            // As if the lookup had listed a second provider: only then is the change offered.
            Session.Phone.RunOnMain(() => Preferences.Set("OnlyOneProvider", false));
            TapIdle(Session, "Provider");
            Session.WaitFor("Demo Bikes");
            TapIdle(Session, "Change provider");
            Session.Phone.Answer("Cancel");
            TapIdle(Session, "Change provider");
            var Shown = Session.Phone.Screens.Count;
            Session.Phone.Answer("Ok");
            // The one provider listed is then chosen by itself again: the provider screen may already have moved on.
            Assert.True(Session.Phone.WaitUntil(() => Session.Phone.Screens.Skip(Shown).Any(Screen => Screen.StartsWith("== ProviderCodePage ==")), TimeSpan.FromSeconds(30)), Session.Phone.Screen());
            Assert.Empty(Session.State.Sessions);
        }

        // The station list, a station's opening hours and contact, and a possible return station opened in maps.
        [Fact]
        public async Task AStationShowsItsHoursContactAndReturnStations()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            Session.Phone.Tap("Settings");
            Session.WaitFor("== SettingsPage ==");
            TapIdle(Session, "Locations");
            Session.WaitFor("Harbour Station");
            TapIdle(Session, "Central Station");
            var Screen = Session.WaitFor("Open station in maps");
            Assert.Contains("Europaplatz 1, 10557 Berlin", Screen);
            Assert.Contains("Monday 06:00 - 22:00", Screen);
            Assert.Contains("[Park Station]", Screen);

            TapIdle(Session, "+49 30 1234567");
            TapIdle(Session, "stations@demo-bikes.example");
            TapIdle(Session, "Park Station");
            Assert.True(Session.Phone.WaitUntil(() => WasOpened("https://maps.google.com?daddr=loc:52.5145,13.3501"), TimeSpan.FromSeconds(10)));
            Assert.True(WasOpened("tel:+49 30 1234567"));
            Assert.Contains(OpenRecord.Uris.ToList(), Uri => Uri.StartsWith("mailto:stations@demo-bikes.example"));
        }

        // The vehicle type list and a type's detail page with its description from the operator.
        [Fact]
        public async Task AVehicleTypeShowsItsDetail()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            Session.Phone.Tap("Settings");
            Session.WaitFor("== SettingsPage ==");
            TapIdle(Session, "Vehicles");
            Session.WaitFor("Electric assist up to 25 km/h");
            TapIdle(Session, "E-bike");
            Assert.Contains("E-bike", Session.WaitFor("characters of HTML"));
            Assert.Contains("a range of about 60 km", Session.ViewModel<Presentation.ViewModels.Settings.VehicleTypeDetailViewModel>().LongDescription);
        }
    }
}
