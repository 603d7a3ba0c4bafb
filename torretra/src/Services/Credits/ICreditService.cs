/*
 * Fetches credit data as JmCredits, with an optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using torretra.Data.JsonModels;

namespace torretra.Services.Credits
{
    public interface ICreditService
    {
        Task<JmCredits> RequestCreditData(CancellationToken? CancelToken = null);
    }
}
