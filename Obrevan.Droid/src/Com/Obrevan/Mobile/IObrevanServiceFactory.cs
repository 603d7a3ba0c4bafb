/*
 * Exposes a Java service factory to .NET as a binding interface. Each read-only property's getter
 * is tied by its Register attribute to a Java getter on com/obrevan/mobile/ObrevanServiceFactory,
 * and calls reach Java through the invoker type named in the interface's own Register attribute.
 * Nine properties hand out the BLE communicator and scanner, the command execution facade, a
 * diagnostics handler and several managers.
 */
using System;
using Android.Runtime;

namespace Com.Obrevan.Mobile
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obrevan.mobile']/interface[@name='ObrevanServiceFactory']"
	[Register ("com/obrevan/mobile/ObrevanServiceFactory", "", "Com.Obrevan.Mobile.IObrevanServiceFactoryInvoker")]
	public interface IObrevanServiceFactory : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		global::Com.Obrevan.Mobile.Ble.IBleLockCommunicator BleLockCommunicator {
			// The JNI signature "()L...;" describes a no-argument Java method returning that type.
			// It must match the Java getter, or the lookup fails at runtime.
			[Register ("getBleLockCommunicator", "()Lcom/obrevan/mobile/ble/BleLockCommunicator;", "GetGetBleLockCommunicatorHandler:Com.Obrevan.Mobile.IObrevanServiceFactoryInvoker, Obrevan.Droid")]
			get;
		}

		global::Com.Obrevan.Mobile.Ble.IBleLockScanner BleLockScanner {
			// Pairs with the communicator above: the scanner finds nearby locks, and the
			// communicator sends commands to them by local identifier.
			[Register ("getBleLockScanner", "()Lcom/obrevan/mobile/ble/BleLockScanner;", "GetGetBleLockScannerHandler:Com.Obrevan.Mobile.IObrevanServiceFactoryInvoker, Obrevan.Droid")]
			get;
		}

		global::Com.Obrevan.Mobile.Manager.ICommandExecutionFacade CommandExecutionFacade {
			[Register ("getCommandExecutionFacade", "()Lcom/obrevan/mobile/manager/CommandExecutionFacade;", "GetGetCommandExecutionFacadeHandler:Com.Obrevan.Mobile.IObrevanServiceFactoryInvoker, Obrevan.Droid")]
			get;
		}

		/// <summary>
		/// Unlike the other services, this type comes from the net/selvofen/mc/diagnostics Java
		/// package.
		/// </summary>
		global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler DiagnosticsHandler {
			[Register ("getDiagnosticsHandler", "()Lnet/selvofen/mc/diagnostics/DiagnosticsHandler;", "GetGetDiagnosticsHandlerHandler:Com.Obrevan.Mobile.IObrevanServiceFactoryInvoker, Obrevan.Droid")]
			get;
		}

		global::Com.Obrevan.Mobile.Manager.IFirmwareManager FirmwareManager {
			[Register ("getFirmwareManager", "()Lcom/obrevan/mobile/manager/FirmwareManager;", "GetGetFirmwareManagerHandler:Com.Obrevan.Mobile.IObrevanServiceFactoryInvoker, Obrevan.Droid")]
			get;
		}

		global::Com.Obrevan.Mobile.Manager.IKeyManager KeyManager {
			[Register ("getKeyManager", "()Lcom/obrevan/mobile/manager/KeyManager;", "GetGetKeyManagerHandler:Com.Obrevan.Mobile.IObrevanServiceFactoryInvoker, Obrevan.Droid")]
			get;
		}

		global::Com.Obrevan.Mobile.Manager.INotificationManager NotificationManager {
			[Register ("getNotificationManager", "()Lcom/obrevan/mobile/manager/NotificationManager;", "GetGetNotificationManagerHandler:Com.Obrevan.Mobile.IObrevanServiceFactoryInvoker, Obrevan.Droid")]
			get;
		}

		global::Com.Obrevan.Mobile.Manager.ISupportManager SupportManager {
			[Register ("getSupportManager", "()Lcom/obrevan/mobile/manager/SupportManager;", "GetGetSupportManagerHandler:Com.Obrevan.Mobile.IObrevanServiceFactoryInvoker, Obrevan.Droid")]
			get;
		}

		global::Com.Obrevan.Mobile.Manager.IUserManager UserManager {
			// The third Register argument names the handler, the invoker type and the
			// Obrevan.Droid assembly. All three must exist for the getter to bind.
			[Register ("getUserManager", "()Lcom/obrevan/mobile/manager/UserManager;", "GetGetUserManagerHandler:Com.Obrevan.Mobile.IObrevanServiceFactoryInvoker, Obrevan.Droid")]
			get;
		}

	} // interface IObrevanServiceFactory
}
