/*
 * Maps the Java class net/selvofen/mc/diagnostics/Event to two lowercase string constants. Each
 * Register attribute pairs a C# name with the upper-case Java field it mirrors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Diagnostics
{
	[global::Android.Runtime.Register ("net/selvofen/mc/diagnostics/Event", DoNotGenerateAcw=true)]
	public abstract class Event : global::Java.Lang.Object {
		[Register ("CARD_INTERACTION")]
		public const string CardInteraction = (string) "card_interaction";
		[Register ("LOCK_INTERACTION")]
		public const string LockInteraction = (string) "lock_interaction";

		internal Event ()
		{
		}
	}
}
