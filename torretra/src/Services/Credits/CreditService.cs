/*
 * Fetches the credit balance: a GET to the balance URL goes through the HTTP client, and the
 * response content is deserialized into a JmCredits model for the caller.
 */
using torretra.Data.JsonModels;
using torretra.Framework.Http;
using torretra.Framework.Json;
using torretra.Services.Url;
using System.Threading;
using System.Threading.Tasks;

namespace torretra.Services.Credits
{
    public class CreditService : ICreditService
    {
        private readonly IHttpClient _HttpClient;
        private readonly IJsonParser _JsonParser;
        private readonly IUrlService _UrlService;

        public CreditService(IHttpClient HttpClient, IJsonParser JsonParser, IUrlService UrlService)
        {
            _HttpClient = HttpClient;
            _JsonParser = JsonParser;
            _UrlService = UrlService;
        }

        public async Task<JmCredits> RequestCreditData(CancellationToken? CancelToken = null)
        {
            var response = await _HttpClient.SendAsync(
                new RequestMessage(HttpMethod.Get, _UrlService.CreditsBalanceUrl()),
                CancelToken ?? CancellationToken.None);

            // The content is parsed without looking at the status code of the response.
            return await _JsonParser.DeserializeObjectAsync<JmCredits>(response._Content);
        }
    }
}
