using System;

namespace Obrevan
{
	/// <summary>
	/// The login failed due to network connection issues or due to an invalid access token.
	/// </summary>
	public class LoginFailedException : Exception
	{
	}
}
