/*
 * Base of LocalizedException, so catching this type also catches that one; its constructors only
 * forward the message and the inner exception.
 */
using System;

namespace torretra.Utility.Exceptions
{
	public class ShowDialogException : Exception
	{
		public ShowDialogException() : base()
		{
		}

		public ShowDialogException(string Message) : base(Message)
		{
		}

		public ShowDialogException(string Message, Exception Inner) : base(Message, Inner)
		{
		}
	}
}
