/*
 * Keeps an older name for the DiagnosticsEvents constants. The Obsolete attribute with error set
 * to true turns any use into a compile error, and the private constructor blocks subclassing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Diagnostics
{
	[global::Android.Runtime.Register ("net/selvofen/mc/diagnostics/DiagnosticsEvents", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'DiagnosticsEvents' type. This type will be removed in a future release.", true)]
	public abstract class DiagnosticsEventsConsts : DiagnosticsEvents {

		private DiagnosticsEventsConsts ()
		{}
	}
}
