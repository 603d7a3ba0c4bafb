/*
 * Binds a Java callback that takes no arguments and returns nothing. Implementing it in C# lets
 * Java code call into managed code through Invoke.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Utils
{
	/// <summary>
	/// JavaTypeParameters records the Java generic TException, bounded by java.lang.Exception. C#
	/// has no matching parameter here, so the interface stays non-generic.
	/// </summary>
	[Register("com/obrevan/mobile/utils/Action", "", "Com.Obrevan.Mobile.Utils.IActionInvoker")]
	[JavaTypeParameters(new string[] { "TException extends java.lang.Exception" })]
	public interface IAction : IJavaObject
	{
		[Register("invoke", "()V", "GetInvokeHandler:Com.Obrevan.Mobile.Utils.IActionInvoker, Obrevan.Droid")]
		void Invoke();
	}
}
