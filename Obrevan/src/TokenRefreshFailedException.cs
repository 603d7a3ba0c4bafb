using System;

namespace Obrevan
{
	/// <summary>
	/// The token could not be refreshed.
	/// </summary>
	public class TokenRefreshFailedException : Exception
	{
	}
}
