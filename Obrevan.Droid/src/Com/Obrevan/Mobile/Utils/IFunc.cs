/*
 * Binds a Java callback that takes no arguments and returns a value.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Utils
{
	[Register("com/obrevan/mobile/utils/Func", "", "Com.Obrevan.Mobile.Utils.IFuncInvoker")]
	[JavaTypeParameters(new string[] { "TRes", "TException extends java.lang.Exception" })]
	public interface IFunc : IJavaObject
	{
		// The result is returned as Java.Lang.Object because TRes is erased, so primitive results
		// must be boxed as Java types such as Java.Lang.Integer.
		[Register("invoke", "()Ljava/lang/Object;", "GetInvokeHandler:Com.Obrevan.Mobile.Utils.IFuncInvoker, Obrevan.Droid")]
		Java.Lang.Object Invoke();
	}
}
