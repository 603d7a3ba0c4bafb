/*
 * A separate Exception subclass that callers can catch on its own; its constructors only forward
 * the message and the inner exception.
 */
using System;

namespace torretra.Utility.Exceptions
{
	public class NoInternetException : Exception
	{
		public NoInternetException() : base()
		{
		}

		public NoInternetException(string Message) : base(Message)
		{
		}

		public NoInternetException(string Message, Exception Inner) : base(Message, Inner)
		{
		}
	}
}
