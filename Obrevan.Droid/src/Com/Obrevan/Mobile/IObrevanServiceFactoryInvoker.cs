/*
 * Wraps a Java object that implements the SDK's ObrevanServiceFactory interface, which hands out the SDK's managers, so managed code can call it through JNI.
 * Java.Lang.Object.GetObject makes one for each such object the SDK hands back. Each member looks
 * up its Java method ID on first use against the per-instance class_ref and wraps the result. Only
 * the calls into Java are bound, as no Java side calls back into a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Obrevan.Mobile {

	[Register ("com/obrevan/mobile/ObrevanServiceFactory", DoNotGenerateAcw=true)]
	internal class IObrevanServiceFactoryInvoker : global::Java.Lang.Object, global::Com.Obrevan.Mobile.IObrevanServiceFactory {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obrevan/mobile/ObrevanServiceFactory", typeof (IObrevanServiceFactoryInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.obrevan.mobile.ObrevanServiceFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IObrevanServiceFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getBleLockCommunicator;
		public global::Com.Obrevan.Mobile.Ble.IBleLockCommunicator BleLockCommunicator {
			get {
				if (id_getBleLockCommunicator == IntPtr.Zero)
					id_getBleLockCommunicator = JNIEnv.GetMethodID (class_ref, "getBleLockCommunicator", "()Lcom/obrevan/mobile/ble/BleLockCommunicator;");
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockCommunicator> (JNIEnv.CallObjectMethod (Handle, id_getBleLockCommunicator), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getBleLockScanner;
		public global::Com.Obrevan.Mobile.Ble.IBleLockScanner BleLockScanner {
			get {
				if (id_getBleLockScanner == IntPtr.Zero)
					id_getBleLockScanner = JNIEnv.GetMethodID (class_ref, "getBleLockScanner", "()Lcom/obrevan/mobile/ble/BleLockScanner;");
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Ble.IBleLockScanner> (JNIEnv.CallObjectMethod (Handle, id_getBleLockScanner), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCommandExecutionFacade;
		public global::Com.Obrevan.Mobile.Manager.ICommandExecutionFacade CommandExecutionFacade {
			get {
				if (id_getCommandExecutionFacade == IntPtr.Zero)
					id_getCommandExecutionFacade = JNIEnv.GetMethodID (class_ref, "getCommandExecutionFacade", "()Lcom/obrevan/mobile/manager/CommandExecutionFacade;");
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Manager.ICommandExecutionFacade> (JNIEnv.CallObjectMethod (Handle, id_getCommandExecutionFacade), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getDiagnosticsHandler;
		public global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler DiagnosticsHandler {
			get {
				if (id_getDiagnosticsHandler == IntPtr.Zero)
					id_getDiagnosticsHandler = JNIEnv.GetMethodID (class_ref, "getDiagnosticsHandler", "()Lnet/selvofen/mc/diagnostics/DiagnosticsHandler;");
				return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Diagnostics.IDiagnosticsHandler> (JNIEnv.CallObjectMethod (Handle, id_getDiagnosticsHandler), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getFirmwareManager;
		public global::Com.Obrevan.Mobile.Manager.IFirmwareManager FirmwareManager {
			get {
				if (id_getFirmwareManager == IntPtr.Zero)
					id_getFirmwareManager = JNIEnv.GetMethodID (class_ref, "getFirmwareManager", "()Lcom/obrevan/mobile/manager/FirmwareManager;");
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Manager.IFirmwareManager> (JNIEnv.CallObjectMethod (Handle, id_getFirmwareManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getKeyManager;
		public global::Com.Obrevan.Mobile.Manager.IKeyManager KeyManager {
			get {
				if (id_getKeyManager == IntPtr.Zero)
					id_getKeyManager = JNIEnv.GetMethodID (class_ref, "getKeyManager", "()Lcom/obrevan/mobile/manager/KeyManager;");
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Manager.IKeyManager> (JNIEnv.CallObjectMethod (Handle, id_getKeyManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getNotificationManager;
		public global::Com.Obrevan.Mobile.Manager.INotificationManager NotificationManager {
			get {
				if (id_getNotificationManager == IntPtr.Zero)
					id_getNotificationManager = JNIEnv.GetMethodID (class_ref, "getNotificationManager", "()Lcom/obrevan/mobile/manager/NotificationManager;");
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Manager.INotificationManager> (JNIEnv.CallObjectMethod (Handle, id_getNotificationManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getSupportManager;
		public global::Com.Obrevan.Mobile.Manager.ISupportManager SupportManager {
			get {
				if (id_getSupportManager == IntPtr.Zero)
					id_getSupportManager = JNIEnv.GetMethodID (class_ref, "getSupportManager", "()Lcom/obrevan/mobile/manager/SupportManager;");
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Manager.ISupportManager> (JNIEnv.CallObjectMethod (Handle, id_getSupportManager), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getUserManager;
		public global::Com.Obrevan.Mobile.Manager.IUserManager UserManager {
			get {
				if (id_getUserManager == IntPtr.Zero)
					id_getUserManager = JNIEnv.GetMethodID (class_ref, "getUserManager", "()Lcom/obrevan/mobile/manager/UserManager;");
				return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Manager.IUserManager> (JNIEnv.CallObjectMethod (Handle, id_getUserManager), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
