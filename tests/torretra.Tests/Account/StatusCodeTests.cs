using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using torretra.Framework.Http;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Settings;
using torretra.Tests.Support;
using Xamarin.Essentials;
using Xunit;
using static torretra.Tests.Account.Steps;

namespace torretra.Tests.Account
{
    public class StatusCodeTests
    {
        /// <summary>A server that answers every request with one status and body.</summary>
        sealed class Answering : IHttpClient
        {
            readonly HttpStatusCode _Status;
            readonly string _Body;

            public Answering(HttpStatusCode Status, string Body)
            {
                _Status = Status;
                _Body = Body;
            }

            public bool CookieDeleted { get; private set; }

            public Task<IResponseMessage> SendAsync(RequestMessage Request, CancellationToken CancellationToken = default) =>
                Task.FromResult<IResponseMessage>(new ResponseMessage((int)_Status < 300, _Status, _Body, null));

            public Task<GenericResponseMessage<T>> SendAsync<T>(RequestMessage Request, CancellationToken CancellationToken = default) where T : new() =>
                throw new NotSupportedException();

            public void DeleteCurrentCookie() => CookieDeleted = true;
        }

        static T Resolve<T>() => (T)ContainerSetup.Resolve(typeof(T));

        // The message a reply gets from the status-code decorator, made with the app's services.
        static string Shown(AppSession Session, HttpStatusCode Status, string Body) => Shown(Session, new Answering(Status, Body));

        static string Shown(AppSession Session, Answering Server) => Session.Phone.RunOnMain(() =>
            new HttpDecoratorStatusCode(Resolve<ILocalizationService>(), Server, Resolve<IHelperService>(),
                    Resolve<ISettingsService>(), Resolve<INavigationService>(), Resolve<IEssentialsService>())
                .SendAsync(new RequestMessage(HttpMethod.Get, "http://127.0.0.1/"), CancellationToken.None)).GetAwaiter().GetResult().ErrorMessage?.Message;

        // 401: the server's text (or "Unauthorized") and the cookie dropped; 500: the server's text, or the general error for a
        // body that is no error; 502/503: the server unavailable; 412: the app outdated; other codes such as 404: nothing.
        [Fact]
        public async Task EachStatusCodeGetsItsMessage()
        {
            await using var Session = await AppSession.StartAsync();
            WaitForEnabled(Session, "[Login button]");
            const string Error = "{\"type\":\"BusinessRuleException\",\"message\":\"m\",\"code\":\"c\",\"localized_message\":\"Said by the server\"}";

            var Server = new Answering(HttpStatusCode.Unauthorized, Error);
            Assert.Equal("Said by the server", Shown(Session, Server));
            Assert.True(Server.CookieDeleted);
            Assert.Equal("Unauthorized", Shown(Session, HttpStatusCode.Unauthorized, ""));
            Assert.Equal("Said by the server", Shown(Session, HttpStatusCode.InternalServerError, Error));
            Assert.Equal("General error", Shown(Session, HttpStatusCode.InternalServerError, "<html>Internal error</html>"));
            Assert.Equal("Server unavailable", Shown(Session, HttpStatusCode.ServiceUnavailable, ""));
            Assert.Equal("App version outdated", Shown(Session, HttpStatusCode.PreconditionFailed, ""));
            Assert.Null(Shown(Session, HttpStatusCode.NotFound, ""));
        }

        // Away from the login page a 401 (here a session the server has ended) leads back to the login, without the cookie.
        [Fact]
        public async Task AnEndedSessionLeadsBackToTheLogin()
        {
            await using var Session = await AppSession.StartLoggedInAsync();
            Session.State.Sessions.Clear();

            Session.Phone.Refresh();

            Session.WaitFor("== LoginPage ==");
            Assert.Equal("", Session.Phone.RunOnMain(() => Preferences.Get("SessionCookie", "")));
        }
    }
}
