// Stand-in for the operator's backend and the provider lookup (manager): one small ASP.NET Core
// server on 127.0.0.1 that serves the manager routes under /api/providers* and /api/apps* and one
// operator's API under /app/..., keeping all state in memory (State.cs, seeded from seed.json).
// The provider record's backend, payment and registration URLs are this server's own listening address.
// Start: dotnet run --project stubs/Backend -- --urls http://127.0.0.1:5080
// In-process (e.g. a test on a free port): var App = await BackendServer.StartAsync(); BackendServer.BaseUrl(App).
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;

await Backend.BackendServer.Build(args).RunAsync();

namespace Backend
{
    public static class BackendServer
    {
        public const string DefaultUrl = "http://127.0.0.1:5080";
        public const string SessionCookie = "session";

        /// <summary>Builds the server; without --urls it listens on DefaultUrl.</summary>
        public static WebApplication Build(string[] Args)
        {
            var Builder = WebApplication.CreateBuilder(Args);
            if (string.IsNullOrEmpty(Builder.Configuration["urls"]))
                Builder.WebHost.UseUrls(DefaultUrl);
            // Keeps the log to the listening address and this server's own lines (recovery codes, damage reports).
            Builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            Builder.Services.ConfigureHttpJsonOptions(Options => Options.SerializerOptions.PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower);
            Builder.Services.AddSingleton(State.Load(Path.Combine(AppContext.BaseDirectory, "seed.json")));

            var App = Builder.Build();
            App.Lifetime.ApplicationStarted.Register(() => App.Services.GetRequiredService<State>().ServeImagesFrom(BaseUrl(App)));

            // One request at a time works on the state; expired reservations drop out first.
            var Gate = new SemaphoreSlim(1, 1);
            var Root = App.MapGroup("").AddEndpointFilter(async (Context, Next) =>
            {
                await Gate.WaitAsync();
                try
                {
                    Context.HttpContext.RequestServices.GetRequiredService<State>().DropExpired(DateTimeOffset.Now);
                    return await Next(Context);
                }
                finally
                {
                    Gate.Release();
                }
            });

            // Every non-public tenant call needs the session cookie set by the login.
            var Tenant = Root.MapGroup("/app");
            var Secured = Tenant.MapGroup("").AddEndpointFilter(async (Context, Next) =>
            {
                var S = Context.HttpContext.RequestServices.GetRequiredService<State>();
                var Token = Context.HttpContext.Request.Cookies[SessionCookie];
                var User = Token != null && S.Sessions.TryGetValue(Token, out var UserId) ? S.Users.FirstOrDefault(Item => Item.UserId == UserId) : null;
                if (User == null)
                    return Error(401, "unauthorized", "Please log in again.");
                Context.HttpContext.Items[nameof(User)] = User;
                return await Next(Context);
            });

            Root.MapGet("/api/{**Path}", Manager);
            // App Center's log intake, where the app uploads a crash report by hand (its App Center base URL = this server + /appcenter).
            Root.MapPost("/appcenter/logs", async (HttpContext Context, State S) =>
            {
                S.CrashLogs.Add(await JsonNode.ParseAsync(Context.Request.Body));
                return Results.Ok();
            });
            AccountEndpoints.Map(Root, Tenant, Secured);
            CatalogEndpoints.Map(Secured);
            RentalEndpoints.Map(Secured);
            return App;
        }

        /// <summary>Builds and starts the server in-process; port 0 picks a free port.</summary>
        public static async Task<WebApplication> StartAsync(string Url = "http://127.0.0.1:0")
        {
            var App = Build(new[] { "--urls", Url });
            await App.StartAsync();
            return App;
        }

        /// <summary>The address the server really listens on, e.g. http://127.0.0.1:5080.</summary>
        public static string BaseUrl(WebApplication App) => App.Urls.First();

        public static string BaseUrl(HttpContext Context) =>
            Context.RequestServices.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();

        /// <summary>
        /// The provider lookup: the app appends its slug to /providers and /apps with no separator,
        /// so any suffix is accepted. Providers are filtered by providerCode or subDomain when given,
        /// and by lat/lng to those whose area holds the position; with no filter all are listed.
        /// </summary>
        static IResult Manager(string Path, string ProviderCode, string SubDomain, string Lat, string Lng, HttpContext Context, State S)
        {
            if (Path.StartsWith("apps"))
                return Results.Json(new Dictionary<string, string>
                {
                    ["title"] = S.App.Title,
                    ["legalInformations"] = S.App.LegalInformations,
                    ["appLogoUrl"] = S.App.AppLogoUrl
                });
            if (!Path.StartsWith("providers"))
                return Results.NotFound();

            var Matches = (ProviderCode == null || string.Equals(ProviderCode.Trim(), S.Provider.Code, StringComparison.OrdinalIgnoreCase))
                && (SubDomain == null || string.Equals(SubDomain.Trim(), S.Provider.SubDomain, StringComparison.OrdinalIgnoreCase))
                && (Lat == null && Lng == null || S.InArea(Lat, Lng));
            return Results.Json(Matches ? new[] { S.ProviderJson(BaseUrl(Context)) } : Array.Empty<object>());
        }

        #region -- Helpers for the endpoints --

        public static User Caller(HttpContext Context) => (User)Context.Items[nameof(User)];

        /// <summary>Reads a JSON body whatever its content type; null when it is missing or unreadable.</summary>
        public static async Task<T> Body<T>(HttpRequest Request) where T : class
        {
            try
            {
                return await JsonSerializer.DeserializeAsync<T>(Request.Body, State.Json);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>A start time as the app sends it: empty for now, else local "yyyy-MM-dd HH:mm".</summary>
        public static bool TryParseFrom(string Text, out DateTimeOffset From)
        {
            From = DateTimeOffset.Now;
            if (string.IsNullOrEmpty(Text))
                return true;
            if (!DateTime.TryParseExact(Text, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var Local))
                return false;
            From = new DateTimeOffset(Local);
            return true;
        }

        /// <summary>Field errors: 400 with [{"field","message"}].</summary>
        public static IResult Invalid(params (string Field, string Message)[] Errors) =>
            Results.Json(Errors.Select(Item => new { Field = Item.Field, Message = Item.Message }), statusCode: 400);

        /// <summary>Business-rule errors: 500 with {"type","message","code","localized_message"}.</summary>
        public static IResult Fail(string Code, string Message) => Error(500, Code, Message);

        public static IResult Error(int Status, string Code, string Message) =>
            Results.Json(new { Type = Status == 401 ? "UnauthorizedException" : "BusinessRuleException", Message, Code, LocalizedMessage = Message }, statusCode: Status);

        #endregion
    }
}
