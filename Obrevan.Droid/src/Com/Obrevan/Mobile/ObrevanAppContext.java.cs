/*
 * Declares the managed view of a Java interface whose single getter returns the service factory;
 * calls on Java objects go through the invoker type named in the Register attribute.
 */
using Android.Runtime;
using Java.Interop;


namespace Com.Obrevan.Mobile {
	[Register ("com/obrevan/mobile/ObrevanAppContext", "", "Com.Obrevan.Mobile.IObrevanAppContextInvoker")]
	public interface IObrevanAppContext : IJavaObject {
		IObrevanServiceFactory ObrevanServiceFactory {
			[Register ("getObrevanServiceFactory", "()Lcom/obrevan/mobile/ObrevanServiceFactory;", "GetGetObrevanServiceFactoryHandler:Com.Obrevan.Mobile.IObrevanAppContextInvoker, Obrevan.Droid")] get;
		}
	}
}
