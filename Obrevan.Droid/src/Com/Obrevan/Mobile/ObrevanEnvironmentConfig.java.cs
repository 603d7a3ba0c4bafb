/*
 * Extends the endpoint configuration interface with a getter for a Bluetooth LE service UUID
 * string, bound to its Java getter through the named invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Obrevan.Mobile {
	[Register ("com/obrevan/mobile/ObrevanEnvironmentConfig", "", "Com.Obrevan.Mobile.IObrevanEnvironmentConfigInvoker")]
	public interface IObrevanEnvironmentConfig : IObrevanEndpointConfig {
		string BleServiceUuid { [Register ("getBleServiceUuid", "()Ljava/lang/String;", "GetGetBleServiceUuidHandler:Com.Obrevan.Mobile.IObrevanEnvironmentConfigInvoker, Obrevan.Droid")] get; }
	}
}
