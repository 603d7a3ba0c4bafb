/*
 * Binds a Java one-argument callback, the IAction1 type passed to the command facade and to
 * IObservable.AddObserver.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Utils
{
	[Register("com/obrevan/mobile/utils/Action1", "", "Com.Obrevan.Mobile.Utils.IAction1Invoker")]
	[JavaTypeParameters(new string[] { "TArg1", "TException extends java.lang.Exception" })]
	public interface IAction1 : IJavaObject
	{
		// The argument arrives as Java.Lang.Object because TArg1 is erased, so implementations
		// must cast it to the type they expect.
		[Register("invoke", "(Ljava/lang/Object;)V", "GetInvoke_Ljava_lang_Object_Handler:Com.Obrevan.Mobile.Utils.IAction1Invoker, Obrevan.Droid")]
		void Invoke(Java.Lang.Object p0);
	}
}
