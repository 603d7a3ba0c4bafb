/*
 * Binds a Java logging interface with a single method that a C# class can implement to receive the
 * calls.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Obrevan.Mobile.Utils
{
	[Register("com/obrevan/mobile/utils/Logger", "", "Com.Obrevan.Mobile.Utils.ILoggerInvoker")]
	public interface ILogger : IJavaObject
	{
		/// <summary>
		/// The descriptor fixes the order int, string, string, Throwable. The Throwable type is
		/// written with global:: so it cannot resolve to some other Throwable in scope.
		/// </summary>
		[Register("println", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetPrintln_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Obrevan.Mobile.Utils.ILoggerInvoker, Obrevan.Droid")]
		void Println(int p0, string p1, string p2, global::Java.Lang.Throwable p3);
	}
}
