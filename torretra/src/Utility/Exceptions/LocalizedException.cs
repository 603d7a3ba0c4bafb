/*
 * An error type deriving from ShowDialogException, so handlers that catch that base also catch
 * this one; its constructors just forward their arguments.
 */
using System;

namespace torretra.Utility.Exceptions
{
	public class LocalizedException : ShowDialogException
	{
		public LocalizedException() : base()
		{
		}

		public LocalizedException(string Message) : base(Message)
		{
		}

		public LocalizedException(string Message, Exception Inner) : base(Message, Inner)
		{
		}
	}
}
