/*
 * Exposes a Java abstract BLE scanner class to C# through JNI. Managed calls such as Scan and
 * EnableDebugLogging are forwarded to the Java methods by their JNI signatures. Static n_
 * callbacks, found through the connector names in the Register attributes, route Java calls of
 * scan, startScanInner and stopScanInner back into managed overrides. A C# subclass supplies
 * StartScanInner and StopScanInner. When Java hands back an instance with no managed subclass,
 * AndroidBleScannerInvoker wraps it and forwards those two abstract methods to Java. Each type
 * keeps one static JniPeerMembers table that caches the class reference and method IDs used by
 * every call.
 */
using System;
using Android.Runtime;
using Com.Obrevan.Mobile.Utils;
using Java.Interop;

namespace Net.Selvofen.MC.Ble {
	/// <summary>
	/// <para>BleScanner implementation that uses <see cref="M:net.selvofen.mc.ble.AndroidBleScanner.startScanInner(net.selvofen.mc.ble.BleScanner.ScanResultCallback)" />().</para>
	/// </summary>
	/// <java-name>
	/// net/selvofen/mc/ble/AndroidBleScanner
	/// </java-name>
	[global::Android.Runtime.Register ("net/selvofen/mc/ble/AndroidBleScanner", DoNotGenerateAcw=true)]
	public abstract class AndroidBleScanner : global::Java.Lang.Object, global::Net.Selvofen.MC.Ble.IBleScanner {

		/// <summary>
		/// Member table shared by all instances, with AndroidBleScanner as its ManagedPeerType. The
		/// Invoke* calls compare that type with an instance's runtime type and use virtual Java
		/// dispatch only when they are equal. A managed subclass therefore gets non-virtual calls,
		/// so base.Scan from an override does not loop back into the override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/ble/AndroidBleScanner", typeof (AndroidBleScanner));
		/// <summary>
		/// Raw JNI reference to the Java class, taken from the cached member table; `new` hides the
		/// member of the same name on Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type that the runtime
		/// treats as the boundary between this class and managed subclasses when it picks virtual
		/// or non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AndroidBleScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached marshalling delegate for Java calls of scan, kept in a static field so it is
		/// built once and stays reachable while Java can call through it.
		/// </summary>
		static Delegate cb_scan_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in Scan's Register attribute when a managed subclass that
		/// overrides Scan is registered with Java; nothing in C# calls it directly.
		/// </summary>
		static Delegate GetScan_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_Handler ()
		{
			if (cb_scan_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_ == null)
				cb_scan_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Scan_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_);
			return cb_scan_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_;
		}

		/// <summary>
		/// Entry point for Java calls of scan. Both incoming handles belong to the Java caller, so
		/// DoNotTransfer leaves them untouched. __this resolves to the existing managed peer, and
		/// the virtual Scan runs any override. The registration is handed back as a new local
		/// reference, or IntPtr.Zero when it is null.
		/// </summary>
		static IntPtr n_Scan_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Net.Selvofen.MC.Ble.AndroidBleScanner __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AndroidBleScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback _callback = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Scan (_callback));
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidBleScanner']/constructor[@name='AndroidBleScanner' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.bluetooth.BluetoothManager'] and parameter[3][@type='java.util.UUID']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/bluetooth/BluetoothManager;Ljava/util/UUID;)V", "")]
		public unsafe AndroidBleScanner (global::Android.Content.Context context, global::Android.Bluetooth.BluetoothManager bluetoothManager, global::Java.Util.UUID serviceUUID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object and is now activating
			// its managed peer; returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/bluetooth/BluetoothManager;Ljava/util/UUID;)V";
			// Arguments sit on the stack in the order of the JNI signature; a null argument
			// becomes IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((bluetoothManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bluetoothManager).Handle);
			__args [2] = new JniArgumentValue ((serviceUUID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceUUID).Handle);
			// Passing GetType() lets a managed subclass be created as its own Java wrapper class
			// instead of the base class, so Java calls can reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// TransferLocalRef makes this object the owner of the new reference, keeping a
			// long-lived handle and releasing the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// For a subclass, StartCreateInstance only allocates the object, and this call then
			// runs the Java constructor. It comes after SetHandle so that callbacks made during
			// construction find this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidBleScanner']/method[@name='enableDebugLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableDebugLogging", "(Z)V", "")]
		public static unsafe void EnableDebugLogging (bool enable)
		{
			// Static method, so there is no instance and no dispatch choice; the bool travels as a
			// JNI boolean.
			const string __id = "enableDebugLogging.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enable);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls of startScanInner, built on first request by the getter
		/// below.
		/// </summary>
		static Delegate cb_startScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_;
#pragma warning disable 0169
		static Delegate GetStartScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_Handler ()
		{
			if (cb_startScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_ == null)
				cb_startScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_);
			return cb_startScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_;
		}

		/// <summary>
		/// Wraps the Java callback without taking its reference, then calls the abstract
		/// StartScanInner, which runs either the subclass's code or the invoker's forwarding code.
		/// </summary>
		static void n_StartScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Ble.AndroidBleScanner __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AndroidBleScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartScanInner (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidBleScanner']/method[@name='scan' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.ble.BleScanner.ScanResultCallback']]"
		[global::Android.Runtime.Register ("scan", "(Lnet/selvofen/mc/ble/BleScanner$ScanResultCallback;)Lcom/obrevan/mobile/utils/ObserverRegistration;", "GetScan_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_Handler")]
		public virtual unsafe global::Com.Obrevan.Mobile.Utils.IObserverRegistration Scan (global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback callback)
		{
			// The id pairs the Java name with its JNI signature; it must match the Java method
			// exactly, or the method lookup fails at call time.
			const string __id = "scan.(Lnet/selvofen/mc/ble/BleScanner$ScanResultCallback;)Lcom/obrevan/mobile/utils/ObserverRegistration;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// The local reference Java returns is owned by the wrapper GetObject builds
			// (TransferLocalRef); a null result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObserverRegistration> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls of stopScanInner, created once by
		/// GetStopScanInnerHandler.
		/// </summary>
		static Delegate cb_stopScanInner;
#pragma warning disable 0169
		static Delegate GetStopScanInnerHandler ()
		{
			if (cb_stopScanInner == null)
				cb_stopScanInner = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopScanInner);
			return cb_stopScanInner;
		}

		/// <summary>
		/// Resolves the managed peer from the Java caller's reference and runs its StopScanInner.
		/// </summary>
		static void n_StopScanInner (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Ble.AndroidBleScanner __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AndroidBleScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopScanInner ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidBleScanner']/method[@name='startScanInner' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.ble.BleScanner.ScanResultCallback']]"
		[global::Android.Runtime.Register ("startScanInner", "(Lnet/selvofen/mc/ble/BleScanner$ScanResultCallback;)V", "GetStartScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_Handler")]
		protected abstract void StartScanInner (global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidBleScanner']/method[@name='stopScanInner' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopScanInner", "()V", "GetStopScanInnerHandler")]
		protected abstract void StopScanInner ();

	}

	/// <summary>
	/// Wraps Java instances of AndroidBleScanner that have no managed subclass, giving the abstract
	/// members a body that forwards each call to the Java object's own implementation.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/ble/AndroidBleScanner", DoNotGenerateAcw=true)]
	internal class AndroidBleScannerInvoker : global::Net.Selvofen.MC.Ble.AndroidBleScanner {

		public AndroidBleScannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own member table names the invoker as the peer type, so calls on invoker instances
		/// use virtual dispatch and reach the Java object's real methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/ble/AndroidBleScanner", typeof (AndroidBleScannerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidBleScanner']/method[@name='startScanInner' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.ble.BleScanner.ScanResultCallback']]"
		[global::Android.Runtime.Register ("startScanInner", "(Lnet/selvofen/mc/ble/BleScanner$ScanResultCallback;)V", "GetStartScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_Handler")]
		protected override unsafe void StartScanInner (global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback p0)
		{
			const string __id = "startScanInner.(Lnet/selvofen/mc/ble/BleScanner$ScanResultCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// InvokeAbstractVoidMethod always dispatches virtually, because the abstract Java
			// method has no body that could be called non-virtually.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the p0 wrapper alive until Java returns, so a collection cannot release its
			// handle during the call.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidBleScanner']/method[@name='stopScanInner' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopScanInner", "()V", "GetStopScanInnerHandler")]
		protected override unsafe void StopScanInner ()
		{
			const string __id = "stopScanInner.()V";
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
