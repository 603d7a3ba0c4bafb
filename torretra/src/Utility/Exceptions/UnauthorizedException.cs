/*
 * Derives directly from Exception, so it is caught separately from ShowDialogException; its
 * constructors only forward their arguments.
 */
using System;

namespace torretra.Utility.Exceptions
{
	public class UnauthorizedException : Exception
	{
		public UnauthorizedException() : base()
		{
		}

		public UnauthorizedException(string Message) : base(Message)
		{
		}

		public UnauthorizedException(string Message, Exception Inner) : base(Message, Inner)
		{
		}
	}
}
