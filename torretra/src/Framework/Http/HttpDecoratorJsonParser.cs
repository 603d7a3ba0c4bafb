/*
 * Wraps another IHttpClient and adds JSON handling. Before any send, the request's Payload is
 * serialized into its Content. For typed calls, the response Content is then parsed into T and
 * copied, with its status, headers and messages, into a GenericResponseMessage. If the inner
 * client already attached a message, parsing is skipped. The result's Model is never null.
 */
using System.Threading;
using System.Threading.Tasks;
using torretra.Framework.Json;
using torretra.Framework.Json.Models;
using torretra.Services.Alerts;
using torretra.Services.Localization;

namespace torretra.Framework.Http
{
    public class HttpDecoratorJsonParser : IHttpClient
    {
        private readonly IHttpClient _InnerHttp;
        private readonly IJsonParser _JsonParser;
        private readonly ILocalizationService _LocalizationService;

        public HttpDecoratorJsonParser(ILocalizationService LocalizationService, IHttpClient InnerHttp, IJsonParser JsonParser)
        {
            _LocalizationService = LocalizationService;
            _JsonParser = JsonParser;
            _InnerHttp = InnerHttp;
        }

        public Task<IResponseMessage> SendAsync(RequestMessage Request, CancellationToken CancellationToken)
        {
            // The untyped overload only serializes the payload; the inner response comes back
            // unchanged.
            SerializePayload(ref Request);
            return _InnerHttp.SendAsync(Request, CancellationToken);
        }

        public async Task<GenericResponseMessage<T>> SendAsync<T>(RequestMessage Request,
            CancellationToken CancellationToken) where T : new()
        {
            SerializePayload(ref Request);
            var response = await _InnerHttp.SendAsync(Request, CancellationToken);
            // When an inner layer has already set a message, the body is not parsed and Model
            // falls back to a new T().
            if (response.HasMessage) return MakeGenericResponse<T>(response);
            var data = _JsonParser.DeserializeObject<T>(response.Content);
            // A failed parse only adds a general error. Model still becomes new T(), so callers
            // must check ErrorMessage to tell a bad body from an empty object.
            if (data == null)
                response.ErrorMessage = new InfoMessage(
                    _LocalizationService.GlobalAttention,
                    _LocalizationService.GlobalGeneralError,
                    InfoType.Danger);
            return MakeGenericResponse(response, data);
        }

        private void SerializePayload(ref RequestMessage Request)
        {
            var payload = _JsonParser.SerializeObject(Request.Payload);
            // When serialization yields null, any Content already on the request is kept.
            if (payload != null) Request.Content = payload;
        }

        private static GenericResponseMessage<T> MakeGenericResponse<T>(IResponseMessage Response, T Model = default)
            where T : new()
        {
            // A null Model, whether passed or defaulted, is replaced with new T(). Every message
            // field is copied as is from the inner response.
            return new GenericResponseMessage<T>(Response.IsSuccessStatusCode, Response.StatusCode, Response.Content,
                Response.HttpHeaders)
            {
                ErrorMessage = Response.ErrorMessage,
                ValidateMessage = Response.ValidateMessage,
                RawValidation = Response.RawValidation,
                Model = Model != null ? Model : new T()
            };
        }

        public void DeleteCurrentCookie()
        {
            _InnerHttp.DeleteCurrentCookie();
        }
    }
}
