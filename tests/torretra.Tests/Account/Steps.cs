using System;
using System.Threading.Tasks;
using torretra.Presentation.ViewModels;
using torretra.Presentation.ViewModels.Settings;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xunit;

namespace torretra.Tests.Account
{
    /// <summary>The touches and waits the account tests share.</summary>
    static class Steps
    {
        // Near the seeded stations, and far from every provider's area.
        public static readonly Location Near = new Location(52.52, 13.37);
        public static readonly Location Far = new Location(0, 0);

        /// <summary>Waits until the screen shows the line as it is, not disabled.</summary>
        public static string WaitForEnabled(AppSession Session, string Line) => Session.WaitFor(Line + Environment.NewLine);

        /// <summary>Waits until the provider code screen has its list and takes touches.</summary>
        public static void WaitForProviderCode(AppSession Session) => WaitForEnabled(Session, "[Scan provider code]");

        public static string ProviderUrl(AppSession Session) => Session.Phone.RunOnMain(() => Preferences.Get("TenantUrl", ""));

        /// <summary>Starts logged in and opens Settings, then My account, once each page has loaded.</summary>
        public static async Task<AppSession> OpenMyAccountAsync()
        {
            var Session = await AppSession.StartLoggedInAsync();
            Session.WaitFor("[Settings]");
            Session.Phone.Tap("Settings");
            WaitUntilLoaded<SettingsViewModel>(Session);
            Session.Phone.Tap("My account");
            Session.WaitFor(AppSession.Email);
            WaitUntilLoaded<MyAccountViewModel>(Session);
            return Session;
        }

        /// <summary>Waits until the page on top is the view model's and no longer busy loading.</summary>
        public static void WaitUntilLoaded<T>(AppSession Session) where T : BaseViewModel =>
            Assert.True(Session.Phone.WaitUntil(() => Session.ViewModel<T>()?.IsBusy == false, TimeSpan.FromSeconds(30)), Session.Phone.Screen());
    }
}
