/*
 * Derives directly from Exception rather than from ShowDialogException, so handlers that catch
 * that type do not catch this one; its constructors only forward their arguments.
 */
using System;

namespace torretra.Utility.Exceptions
{
	public class ServerValidationException : Exception
	{
		public ServerValidationException() : base()
		{
		}

		public ServerValidationException(string Message) : base(Message)
		{
		}

		public ServerValidationException(string Message, Exception Inner) : base(Message, Inner)
		{
		}
	}
}
