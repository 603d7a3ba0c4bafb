/*
 * Holds the one constant declared on the Java type net/selvofen/mc/diagnostics/Trace, the same
 * Java type that ITraceInvoker wraps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Diagnostics
{
	[global::Android.Runtime.Register ("net/selvofen/mc/diagnostics/Trace", DoNotGenerateAcw=true)]
	public abstract class Trace : global::Java.Lang.Object {
		[Register ("LOCK_INTERACTION")]
		public const string LockInteraction = (string) "lock_interaction";

		internal Trace ()
		{
		}
	}
}
