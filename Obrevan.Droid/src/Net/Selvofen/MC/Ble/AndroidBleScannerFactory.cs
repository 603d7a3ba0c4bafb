/*
 * Wraps a Java factory for BLE scanners. The constructor builds the Java object from a Context and
 * a service UUID, and Build calls the Java build method and wraps the scanner it returns as
 * IBleScanner. A managed subclass can override Build, and Java calls then arrive through n_Build,
 * found through the connector named in Build's Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Ble {
	/// <java-name>
	/// net/selvofen/mc/ble/AndroidBleScannerFactory
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/ble/AndroidBleScannerFactory", DoNotGenerateAcw=true)]
	public class AndroidBleScannerFactory : global::Java.Lang.Object, global::Net.Selvofen.MC.Ble.IBleScannerFactory {

		/// <summary>
		/// Member table caching the Java class reference and method IDs; its peer type decides
		/// virtual or non-virtual dispatch as in the scanner class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/ble/AndroidBleScannerFactory", typeof (AndroidBleScannerFactory));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to adopt an existing Java reference; transfer decides whether this
		/// wrapper takes ownership of it.
		/// </summary>
		protected AndroidBleScannerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidBleScannerFactory']/constructor[@name='AndroidBleScannerFactory' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.UUID']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/util/UUID;)V", "")]
		public unsafe AndroidBleScannerFactory (global::Android.Content.Context context, global::Java.Util.UUID serviceUUID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when Java constructed the object and is activating this peer, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Ljava/util/UUID;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((serviceUUID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceUUID).Handle);
			// GetType() lets a managed subclass be created as its own Java wrapper class so its
			// Build override is reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Both argument wrappers are kept alive until the Java constructor has read their
			// handles.
			GC.KeepAlive (context);
			GC.KeepAlive (serviceUUID);
		}

		/// <summary>
		/// Cached delegate for Java calls of build, created on first request.
		/// </summary>
		static Delegate cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Takes the Java caller's this without claiming the reference, runs the virtual Build, and
		/// returns the scanner as a new local reference, or IntPtr.Zero when it is null.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Ble.AndroidBleScannerFactory __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AndroidBleScannerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidBleScannerFactory']/method[@name='build' and count(parameter)=0]"
		[global::Android.Runtime.Register ("build", "()Lnet/selvofen/mc/ble/BleScanner;", "GetBuildHandler")]
		public virtual unsafe global::Net.Selvofen.MC.Ble.IBleScanner Build ()
		{
			// No arguments are passed; the wrapper GetObject returns owns the local reference from
			// Java, and a null result yields null.
			return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IBleScanner> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lnet/selvofen/mc/ble/BleScanner;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
