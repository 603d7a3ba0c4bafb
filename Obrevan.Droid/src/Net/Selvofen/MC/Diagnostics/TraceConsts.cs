/*
 * Older alias of Trace. The Obsolete attribute with error set to true rejects any use at compile
 * time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Diagnostics
{
	[global::Android.Runtime.Register ("net/selvofen/mc/diagnostics/Trace", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Trace' type. This type will be removed in a future release.", true)]
	public abstract class TraceConsts : Trace {

		private TraceConsts ()
		{}
	}
}
