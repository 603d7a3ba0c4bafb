/*
 * Supplies a fresh Obrevan access token on request by fetching the current rental summary through
 * IRentalService.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using torretra.Services.Rental;
using Obrevan;

namespace torretra.Services.Obrevan
{
    /// <summary>
    /// Class for refreshing authorization token from Obrevan. This class is only used
    /// when initializing TKALibrary, in order to make it available to interact to servers during periods of inactivity.
    /// </summary>
    public class TokenRefreshHandler : ITokenRefreshHandler
    {
        readonly IRentalService _RentalService;

        public TokenRefreshHandler(IRentalService RentalService) => _RentalService = RentalService;

        /// <summary>
        /// Each call makes one rental summary request and returns the ObrevanAccessToken from the
        /// summary's model.
        /// </summary>
        public async Task<string> ObtainNewAccessTokenAsync(Guid UserId, CancellationToken Token)
        {
            var Message = await _RentalService.RequestRentalSummaryAsync();

            return Message.Model.ObrevanAccessToken;
        }
    }
}
