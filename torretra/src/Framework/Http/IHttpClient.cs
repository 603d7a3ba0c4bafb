/*
 * Sends RequestMessage objects and returns either a raw response or one deserialized into a
 * GenericResponseMessage of a new()-constructible type. Both calls accept cancellation, and the
 * stored cookie can be removed.
 */
using System.Threading;
using System.Threading.Tasks;
using RequestMessage = torretra.Framework.Http.RequestMessage;

namespace torretra.Framework.Http
{
    public interface IHttpClient
    { 
        Task<IResponseMessage> SendAsync(RequestMessage Request, CancellationToken CancellationToken = default(CancellationToken));
        Task<GenericResponseMessage<T>> SendAsync<T>(RequestMessage Request, CancellationToken CancellationToken = default(CancellationToken)) where T : new();
        void DeleteCurrentCookie();
    }
}
