using System;
using System.Threading;
using System.Threading.Tasks;

namespace Obrevan
{
	/// <summary>
	/// Interface for implementing custom access token refresh logics.
	/// </summary>
	public interface ITokenRefreshHandler
	{
		/// <summary>
		/// Must return a valid access token identified by <paramref name="UserId"/>.
		/// </summary>
		/// <returns>The new access token.</returns>
		/// <exception cref="TokenRefreshFailedException">The implementation must throw a <see cref="TokenRefreshFailedException"/> if it fails to return a new access token.</exception>
		Task<string> ObtainNewAccessTokenAsync(Guid UserId, CancellationToken Token);
	}
}
