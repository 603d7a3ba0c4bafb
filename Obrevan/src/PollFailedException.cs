using System;

namespace Obrevan
{
	/// <summary>
	/// The poll operation failed probably due to network connection issues.
	/// </summary>
	public class PollFailedException : Exception
	{
	}
}
