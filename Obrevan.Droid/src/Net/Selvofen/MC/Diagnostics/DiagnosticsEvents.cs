/*
 * Exposes the Java class net/selvofen/mc/diagnostics/DiagnosticsEvents to managed code as four
 * string constants naming diagnostic events. Each constant's value is the same text as its own
 * name, and each Register attribute ties it to the Java field of that name.
 */
using Android.Runtime;
using Java.Interop;
using System;

using ByteArrayArgument = System.Byte[];
using ObjectArgument = Java.Lang.Object;
using StringArgument = System.String;
using StringArrayArgument = System.String[];

namespace Net.Selvofen.MC.Diagnostics
{
	[global::Android.Runtime.Register ("net/selvofen/mc/diagnostics/DiagnosticsEvents", DoNotGenerateAcw=true)]
	public abstract class DiagnosticsEvents : global::Java.Lang.Object {

		[Register ("PollingSchedulerCommandStarted")]
		public const string PollingSchedulerCommandStarted = (string) "PollingSchedulerCommandStarted";
		[Register ("PushNotificationReceived")]
		public const string PushNotificationReceived = (string) "PushNotificationReceived";
		[Register ("PushNotificationTokenChanged")]
		public const string PushNotificationTokenChanged = (string) "PushNotificationTokenChanged";
		[Register ("PushNotificationTokenUpdated")]
		public const string PushNotificationTokenUpdated = (string) "PushNotificationTokenUpdated";

		/// <summary>
		/// The constructor is internal and the class is abstract, so no code outside this assembly
		/// can create or derive from the type; it only holds constants.
		/// </summary>
		internal DiagnosticsEvents ()
		{
		}
	}
}
