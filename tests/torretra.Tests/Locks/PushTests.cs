using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using torretra.Services.Notifications;
using torretra.Tests.Support;
using WindowsAzure.Messaging;
using Xamarin.Forms;
using Xunit;

namespace torretra.Tests.Locks
{
    public class PushTests
    {
        static List<Registration> Registrations()
        {
            lock (NotificationHub.Registrations)
                return NotificationHub.Registrations.ToList();
        }

        static bool Registered(params string[] Tags) => Registrations().Any(Item => Item.Tags.SequenceEqual(Tags) && Item.PNSHandle.StartsWith("fcm-"));

        // At login the install registers its token with the hub under the user's id, the provider's tag and the resource
        // group. A push message shows as a notification and as an alert, and the app opens the tab it names, refreshed.
        [Fact]
        public async Task APushMessageIsShownAndOpensTheTabItNamesRefreshed()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            var User = Session.State.Users[0];
            Assert.True(Session.Phone.WaitUntil(() => Registered(User.UserId.ToString(), "demo-bikes", "torretra"), System.TimeSpan.FromSeconds(30)));

            Session.Phone.Tap("Credits and tariffs");
            Session.WaitFor("20");
            Session.Phone.Tap("Vehicle");
            Session.WaitFor("== VehiclePage ==");
            User.Balance = 42;
            Session.Phone.Push("Credits", "Your credits were topped up", "CreditsTariffsPage");

            Assert.Contains("Your credits were topped up", Session.WaitFor("-- dialog: Credits"));
            Assert.Contains(Session.Phone.Notifications, Item => Item.Extras.GetString(global::Android.App.Notification.ExtraText) == "Your credits were topped up");
            Session.Phone.Answer("Ok");
            Session.WaitFor("== CreditsTariffsPage ==");
            Session.WaitFor("42");
        }

        // Before login a message is shown but leads nowhere; "alert" stands for the body; a message without text only
        // navigates, here to the vehicle tab, and so does one with data alone, without a notification.
        [Fact]
        public async Task PushMessagesNavigateOnlyInsideTheAppAndShowTheirAlertText()
        {
            await using var Session = await AppSession.StartAsync();
            Session.WaitFor("== LoginPage ==");
            Session.Phone.Push("Hello", "Welcome", "CreditsTariffsPage");
            Assert.Contains("Welcome", Session.WaitFor("-- dialog: Hello"));
            Session.Phone.Answer("Ok");
            Assert.StartsWith("== LoginPage ==", Session.Phone.Screen());

            Session.Phone.Type("Email", AppSession.Email);
            Session.Phone.Type("Password", AppSession.Password);
            Session.Phone.Tap("Login button");
            Session.WaitFor("== VehiclePage ==");
            // A tapped notification reaches MainActivity as an intent, which hands its data on the same way.
            Session.Phone.RunOnMain(() => MessagingCenter.Send(Application.Current, "OnMessageReceived", new Dictionary<string, string>
            {
                { "title", "News" }, { "body", "From the body" }, { "alert", "From the alert" }, { "navigate_to", "ReservationsPage" }
            }));
            Assert.Contains("From the alert", Session.WaitFor("-- dialog: News"));
            Assert.DoesNotContain("From the body", Session.Phone.Screen());
            Session.Phone.Answer("Ok");
            Session.WaitFor("== ReservationsPage ==");

            Session.Phone.Push("", "", "VehiclePage");
            Assert.DoesNotContain("-- dialog", Session.WaitFor("== VehiclePage =="));

            Session.Phone.Tap("Rents");
            Session.WaitFor("== ReservationsPage ==");
            Session.Phone.Push(null, null, "VehiclePage");
            Session.WaitFor("== VehiclePage ==");
        }

        // The operator's registration carries the resource group alone, the debug page's a tag of its own; without a
        // token from Firebase nothing is registered.
        [Fact]
        public async Task TheTagsFollowWhatIsSubscribedAndNoTokenRegistersNothing()
        {
            await using var Session = await AppSession.StartAsync();
            Session.WaitFor("== LoginPage ==");
            var Notifications = (INotificationsService)ContainerSetup.Resolve(typeof(INotificationsService));

            Session.Phone.RunOnMain(() => Notifications.SubscribeOperator());
            Assert.True(Registered("torretra"));
            Assert.Matches("^Token: fcm-[0-9a-f]+\\| Subscribe Tags: beta$", Session.Phone.RunOnMain(() => Notifications.SubscribeTag("beta")));
            Assert.True(Registered("beta"));

            var Count = Registrations().Count;
            Session.Phone.RunOnMain(() => AndroidX.Preference.PreferenceManager.GetDefaultSharedPreferences(Xamarin.Essentials.Platform.AppContext).Edit().PutString("token", "").Commit());
            Assert.Equal("No Token!", Session.Phone.RunOnMain(() => Notifications.SubscribeTag("gamma")));
            Session.Phone.RunOnMain(() => Notifications.SubscribeUserAsync("someone"));
            Assert.Equal(Count, Registrations().Count);
        }
    }
}
