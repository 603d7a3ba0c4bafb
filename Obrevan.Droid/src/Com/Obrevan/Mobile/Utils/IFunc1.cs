/*
 * Binds a Java function that maps one argument to one result.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Utils
{
	[Register("com/obrevan/mobile/utils/Func1", "", "Com.Obrevan.Mobile.Utils.IFunc1Invoker")]
	[JavaTypeParameters(new string[] { "T1", "TRes", "TException extends java.lang.Exception" })]
	public interface IFunc1 : IJavaObject
	{
		// T1 and TRes are both erased to Java.Lang.Object, so implementations cast the argument
		// and return a Java-bound object.
		[Register("invoke", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetInvoke_Ljava_lang_Object_Handler:Com.Obrevan.Mobile.Utils.IFunc1Invoker, Obrevan.Droid")]
		Java.Lang.Object Invoke(Java.Lang.Object p0);
	}
}
