/*
 * Base of the HTTP decorator chain: sends one request over the network and returns the raw
 * reply. A session cookie that the server sets (Set-Cookie) is kept in
 * ISettingsService.SessionCookie and sent back as a Cookie header with every later request.
 * Transport failures are thrown; HttpDecoratorStatusCode turns them into a failed response.
 */
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using torretra.Services.Settings;

namespace torretra.Framework.Http
{
    public class HttpClient : IHttpClient
    {
        private readonly System.Net.Http.HttpClient _Client =
            new System.Net.Http.HttpClient(new HttpClientHandler { UseCookies = false });
        private readonly ISettingsService _SettingsService;

        public HttpClient(ISettingsService SettingsService)
        {
            _SettingsService = SettingsService;
        }

        public async Task<IResponseMessage> SendAsync(RequestMessage Request, CancellationToken CancellationToken = default)
        {
            using var Message = new HttpRequestMessage(MakeMethod(Request.Method), Request.Url)
            {
                Content = MakeContent(Request)
            };

            if (!string.IsNullOrEmpty(_SettingsService.SessionCookie))
                Message.Headers.Add("Cookie", _SettingsService.SessionCookie);

            if (Request.Headers != null)
                foreach (var (Key, Value) in Request.Headers)
                    Message.Headers.TryAddWithoutValidation(Key, Value);

            var Response = await _Client.SendAsync(Message, CancellationToken);

            // Only the name=value part of each cookie is kept; attributes such as Path are not
            // sent back.
            if (Response.Headers.TryGetValues("Set-Cookie", out var Cookies))
                _SettingsService.SessionCookie = string.Join("; ", Cookies.Select(Cookie => Cookie.Split(';')[0].Trim()));

            return new ResponseMessage(Response.IsSuccessStatusCode, Response.StatusCode,
                await Response.Content.ReadAsStringAsync(), Response.Headers);
        }

        public async Task<GenericResponseMessage<T>> SendAsync<T>(RequestMessage Request,
            CancellationToken CancellationToken = default) where T : new()
        {
            // The body is parsed into T by HttpDecoratorJsonParser; this layer keeps Model new.
            var Response = await SendAsync(Request, CancellationToken);
            return new GenericResponseMessage<T>(Response.IsSuccessStatusCode, Response.StatusCode, Response.Content,
                Response.HttpHeaders);
        }

        public void DeleteCurrentCookie()
        {
            _SettingsService.SessionCookie = string.Empty;
        }

        private static System.Net.Http.HttpMethod MakeMethod(HttpMethod Method)
        {
            switch (Method)
            {
                case HttpMethod.Post:
                case HttpMethod.PostMultipart:
                    return System.Net.Http.HttpMethod.Post;
                case HttpMethod.Put:
                    return System.Net.Http.HttpMethod.Put;
                case HttpMethod.Delete:
                    return System.Net.Http.HttpMethod.Delete;
                default:
                    return System.Net.Http.HttpMethod.Get;
            }
        }

        private static HttpContent MakeContent(RequestMessage Request)
        {
            if (Request.HttpContent != null)
                return Request.HttpContent;

            if (Request.Method == HttpMethod.Get || string.IsNullOrEmpty(Request.Content))
                return null;

            return new StringContent(Request.Content, Encoding.UTF8, "application/json");
        }
    }
}
