using System;
using System.Threading;
using System.Threading.Tasks;

using Obrevan;

using torretra.Services.Rental;

namespace torretra
{
    /// <summary>
    /// Handler which is called when the Obrevan SDK detects that the access token used to authenticate against
    /// Obrevan services is expired and therefore needs to be refreshed.
    /// </summary>
    public class TokenRefreshHandler : ITokenRefreshHandler
    {
        private readonly IRentalService _RentalService;

        public TokenRefreshHandler(IRentalService RentalService)
        {
            this._RentalService = RentalService;
        }

        public async Task<string> ObtainNewAccessTokenAsync(Guid UserId, CancellationToken Token)
        {
            await _RentalService.RequestAndStoreRentalSummaryAsync(Token);
            var rental = await _RentalService.ReadRentAsync();
            if (rental == null)
            {
                throw new TokenRefreshFailedException();
            }

            return rental.ObrevanAccessToken;
        }
    }
    
}
