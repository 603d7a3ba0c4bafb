using System;

namespace Obrevan
{
	/// <summary>
	/// The trigger operation failed probably due to network connection issues.
	/// </summary>
	public class TriggerFailedException : Exception
	{
	}
}
