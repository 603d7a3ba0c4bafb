/*
 * Binds a Java callback that takes two arguments and returns nothing.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Utils
{
	[Register("com/obrevan/mobile/utils/Action2", "", "Com.Obrevan.Mobile.Utils.IAction2Invoker")]
	[JavaTypeParameters(new string[] { "TArg1", "TArg2", "TException extends java.lang.Exception" })]
	public interface IAction2 : IJavaObject
	{
		// Both arguments arrive as Java.Lang.Object because TArg1 and TArg2 are erased. Their
		// order matches the order of TArg1 and TArg2 in JavaTypeParameters.
		[Register("invoke", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetInvoke_Ljava_lang_Object_Ljava_lang_Object_Handler:Com.Obrevan.Mobile.Utils.IAction2Invoker, Obrevan.Droid")]
		void Invoke(Java.Lang.Object p0, Java.Lang.Object p1);
	}
}
