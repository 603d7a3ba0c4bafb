using System;
using System.Threading;
using System.Threading.Tasks;

namespace Obrevan
{
	/// <summary>
	/// Always throws a <see cref="TokenRefreshFailedException"/> exception when calling <see cref="ObtainNewAccessTokenAsync(Guid, CancellationToken)"/>
	/// </summary>
	public class NullTokenRefreshHandler : ITokenRefreshHandler
	{
		/// <summary>
		/// Always throws a <see cref="TokenRefreshFailedException"/>
		/// </summary>
		/// <exception cref="TokenRefreshFailedException">The method always throws a <see cref="TokenRefreshFailedException"/> exception.</exception> 
		public Task<string> ObtainNewAccessTokenAsync(Guid UserId, CancellationToken Token)
		{
			throw new TokenRefreshFailedException();
		}
	}
}
