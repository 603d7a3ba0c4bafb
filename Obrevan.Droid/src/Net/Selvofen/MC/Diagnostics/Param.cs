/*
 * Maps the Java class net/selvofen/mc/diagnostics/Param to nine string constants used as parameter
 * keys. Each Register attribute ties a C# name to an upper-case Java field, and the values are
 * lowercase with underscores.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Diagnostics
{
	[global::Android.Runtime.Register ("net/selvofen/mc/diagnostics/Param", DoNotGenerateAcw=true)]
	public abstract class Param : global::Java.Lang.Object {

		[Register ("BATTERY_WARN_LEVEL")]
		public const string BatteryWarnLevel = (string) "battery_warn_level";
		[Register ("COMMAND_NAME")]
		public const string CommandName = (string) "command_name";
		[Register ("COMMAND_RESULT")]
		public const string CommandResult = (string) "command_result";
		[Register ("IN_LOCK_SCREEN")]
		public const string InLockScreen = (string) "in_lock_screen";
		[Register ("LOCK_TYPE_ID")]
		public const string LockTypeId = (string) "lock_type_id";
		[Register ("MANUFACTURER_ID")]
		public const string ManufacturerId = (string) "manufacturer_id";
		[Register ("MODEL_NAME")]
		public const string ModelName = (string) "model_name";
		[Register ("PROTOCOL_VERSION")]
		public const string ProtocolVersion = (string) "protocol_version";
		[Register ("TRANSPORT_CHANNEL")]
		public const string TransportChannel = (string) "transport_channel";

		/// <summary>
		/// The internal constructor on an abstract class means code outside this assembly can
		/// neither create nor derive from Param.
		/// </summary>
		internal Param ()
		{
		}
	}
}
