using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using torretra.Framework.Http;
using torretra.Services.Settings;
using Xunit;
using HttpClient = torretra.Framework.Http.HttpClient;
using HttpMethod = torretra.Framework.Http.HttpMethod;

namespace torretra.Tests.Http
{
    public class HttpClientTests
    {
        // The session cookie set by the login answer is kept in the settings and sent back with
        // the next request; once deleted, no cookie goes out.
        [Fact]
        public async Task KeepsTheSessionCookieAndSendsItBack()
        {
            if (Environment.GetEnvironmentVariable("TORRETRA_APP_DATA") == null)
                Environment.SetEnvironmentVariable("TORRETRA_APP_DATA", Path.Combine(Path.GetTempPath(), "torretra-tests-" + Guid.NewGuid()));
            var Probe = new TcpListener(IPAddress.Loopback, 0);
            Probe.Start();
            var Url = $"http://127.0.0.1:{((IPEndPoint)Probe.LocalEndpoint).Port}/";
            Probe.Stop();

            using var Listener = new HttpListener();
            Listener.Prefixes.Add(Url);
            Listener.Start();
            var Server = Task.Run(async () =>
            {
                for (var I = 0; I < 3; I++)
                {
                    var Context = await Listener.GetContextAsync();
                    if (Context.Request.Url.AbsolutePath == "/login")
                        Context.Response.Headers.Add("Set-Cookie", "session=abc; Path=/; HttpOnly");
                    var Body = Encoding.UTF8.GetBytes(Context.Request.Headers["Cookie"] ?? "");
                    await Context.Response.OutputStream.WriteAsync(Body);
                    Context.Response.Close();
                }
            });

            var Settings = new SettingsService();
            var Client = new HttpClient(Settings);

            await Client.SendAsync(new RequestMessage(HttpMethod.Post, Url + "login", "{}"));
            Assert.Equal("session=abc", Settings.SessionCookie);
            Assert.Equal("session=abc", (await Client.SendAsync(new RequestMessage(HttpMethod.Get, Url + "user"))).Content);

            Client.DeleteCurrentCookie();
            Assert.Equal("", (await Client.SendAsync(new RequestMessage(HttpMethod.Get, Url + "user"))).Content);
            await Server;
        }
    }
}
