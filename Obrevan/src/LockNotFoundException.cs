/*
 * Empty exception type; its only constructor takes no message or inner exception.
 */
using System;

namespace Obrevan
{
	public class LockNotFoundException : Exception
	{
	}
}
