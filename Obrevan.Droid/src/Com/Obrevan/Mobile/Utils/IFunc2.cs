/*
 * Binds a Java function that maps two arguments to one result.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Utils
{
	[Register("com/obrevan/mobile/utils/Func2", "", "Com.Obrevan.Mobile.Utils.IFunc2Invoker")]
	[JavaTypeParameters(new string[] { "T1", "T2", "TRes", "TException extends java.lang.Exception" })]
	public interface IFunc2 : IJavaObject
	{
		// The parameters follow the order T1 then T2 from JavaTypeParameters. All three type
		// parameters, the result included, cross as Java.Lang.Object.
		[Register("invoke", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetInvoke_Ljava_lang_Object_Ljava_lang_Object_Handler:Com.Obrevan.Mobile.Utils.IFunc2Invoker, Obrevan.Droid")]
		Java.Lang.Object Invoke(Java.Lang.Object p0, Java.Lang.Object p1);
	}
}
