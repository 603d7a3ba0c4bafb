/*
 * Keeps an older alias of Event for the same Java class; the Obsolete attribute with error set to
 * true rejects any use of it at compile time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Diagnostics
{
	[global::Android.Runtime.Register ("net/selvofen/mc/diagnostics/Event", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Event' type. This type will be removed in a future release.", true)]
	public abstract class EventConsts : Event {

		private EventConsts ()
		{}
	}
}
