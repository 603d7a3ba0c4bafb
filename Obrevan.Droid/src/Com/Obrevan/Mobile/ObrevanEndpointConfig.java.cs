/*
 * Declares the managed view of a Java interface with two string getters, a base URI and a tenant
 * ID. Each is bound by Register to its Java getter and dispatched through the named invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Obrevan.Mobile {
	[Register ("com/obrevan/mobile/ObrevanEndpointConfig", "", "Com.Obrevan.Mobile.IObrevanEndpointConfigInvoker")]
	public interface IObrevanEndpointConfig : IJavaObject {
		string BaseUri { [Register ("getBaseUri", "()Ljava/lang/String;", "GetGetBaseUriHandler:Com.Obrevan.Mobile.IObrevanEndpointConfigInvoker, Obrevan.Droid")] get; }

		string TenantId { [Register ("getTenantId", "()Ljava/lang/String;", "GetGetTenantIdHandler:Com.Obrevan.Mobile.IObrevanEndpointConfigInvoker, Obrevan.Droid")] get; }
	}
}
