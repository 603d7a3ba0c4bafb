using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Backend;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Phone;
using Xamarin.Forms;
using Xunit;

namespace torretra.Tests.Support
{
    /// <summary>
    /// One run of the app as the phone host starts it: the backend stand-in on a free loopback port,
    /// the manager base URL pointed at it, a new install's empty app data, and SplashActivity launched.
    /// Disposing quits the app and stops the server, as the phone's process and the server end.
    /// </summary>
    public sealed class AppSession : IAsyncDisposable
    {
        public const string Email = "rider@demo-bikes.example";
        public const string Password = "secret123";
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        public WebApplication Server { get; private set; }
        public PhoneHost Phone { get; private set; }
        public State State => Server.Services.GetRequiredService<State>();
        public string BaseUrl => BackendServer.BaseUrl(Server);

        public static async Task<AppSession> StartAsync(string AppData = null)
        {
            var Session = new AppSession { Server = await BackendServer.StartAsync() };
            Environment.SetEnvironmentVariable("TORRETRA_MANAGER_BASE_URL", Session.BaseUrl + "/api");
            Environment.SetEnvironmentVariable("TORRETRA_APPCENTER_BASE_URL", Session.BaseUrl + "/appcenter");
            Session.Phone = new PhoneHost(AppData: AppData);
            Session.Phone.Launch();
            return Session;
        }

        /// <summary>Starts a new install and logs the seeded user in through the login page.</summary>
        public static async Task<AppSession> StartLoggedInAsync()
        {
            var Session = await StartAsync();
            Session.WaitFor("== LoginPage ==");
            Session.Phone.Type("Email", Email);
            Session.Phone.Type("Password", Password);
            Session.Phone.Tap("Login button");
            Session.WaitFor("== VehiclePage ==");
            return Session;
        }

        /// <summary>Waits until the screen shows Text, and returns the screen.</summary>
        public string WaitFor(string Text)
        {
            Assert.True(Phone.WaitUntil(() => Phone.Screen().Contains(Text), Timeout),
                $"\"{Text}\" did not show. The screen:\n{Phone.Screen()}\nCrash: {Phone.Crash}");
            return Phone.Screen();
        }

        /// <summary>The view model of the page on top, read on the main thread.</summary>
        public T ViewModel<T>() where T : class =>
            Phone.RunOnMain(() => (Shell.Current?.CurrentPage ?? Application.Current.MainPage).BindingContext as T);

        public async ValueTask DisposeAsync()
        {
            Phone?.Quit();
            // The phone's process ends with the app; in the test process the app's message subscribers go with it.
            typeof(MessagingCenter).GetMethod("ClearSubscribers", BindingFlags.NonPublic | BindingFlags.Static)?.Invoke(null, null);
            if (Server != null)
                await Server.StopAsync();
        }
    }
}
