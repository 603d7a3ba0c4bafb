using System;

namespace Obrevan
{
	/// <summary>
	/// The requested operation failed probably due to network connection issues.
	/// </summary>
	public class ConnectionFailedException : Exception
	{
	}
}
