/*
 * Two managed wrappers tie C# objects to Java scanner objects of the same names, both deriving
 * from AndroidBleScanner and built in the same way. Each public constructor creates the Java
 * object through JNI from a Context, a BluetoothManager and a service UUID, and stores its handle
 * on the wrapper. StartScanInner and StopScanInner pass calls from C# to the Java methods. The
 * static n_ handlers carry calls from Java back into the C# overrides, reached through delegates
 * that the Get…Handler methods cache. All JNI lookups go through the shared _members field, keyed
 * by the Java class name and method signatures.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Ble {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidDefaultBleScanner']"
	[global::Android.Runtime.Register ("net/selvofen/mc/ble/AndroidDefaultBleScanner", DoNotGenerateAcw=true)]
	public class AndroidDefaultBleScanner : global::Net.Selvofen.MC.Ble.AndroidBleScanner {
		/// <summary>
		/// Cached delegate for the Java-to-C# start path. It stays null until the handler getter
		/// first runs and is reused after that.
		/// </summary>
		static Delegate cb_startScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Its name matches the third argument of the Register attribute on StartScanInner, so it
		/// is looked up by that string and must not be renamed alone.
		/// </summary>
		static Delegate GetStartScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_Handler ()
		{
			// The first call wraps n_StartScanInner with JNINativeWrapper.CreateDelegate, and
			// later calls return the same delegate, so only one wrapper is created in the usual
			// case.
			if (cb_startScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_ == null)
				cb_startScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_);
			return cb_startScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_;
		}

		/// <summary>
		/// Runs when Java calls startScanInner on this object. It looks up the C# peers for the
		/// object and the callback, then calls the virtual StartScanInner so that a C# override
		/// runs. DoNotTransfer leaves both JNI references with the caller.
		/// </summary>
		static void n_StartScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Net.Selvofen.MC.Ble.AndroidDefaultBleScanner __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AndroidDefaultBleScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.StartScanInner (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-C# stop path, filled on first request in the same way as
		/// the start delegate.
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
		/// Java-to-C# entry for stopScanInner. It finds the C# peer and calls the virtual
		/// StopScanInner.
		/// </summary>
		static void n_StopScanInner (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Ble.AndroidDefaultBleScanner __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AndroidDefaultBleScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopScanInner ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the Java class name to this type. Every __id string below is resolved against this
		/// class, so the name and the method signatures must match the Java side exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/ble/AndroidDefaultBleScanner", typeof (AndroidDefaultBleScanner));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and C# type this
		/// wrapper declares. This lets it tell an instance of exactly this class from a C#
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object given its handle. It creates no new Java object.
		/// </summary>
		protected AndroidDefaultBleScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidDefaultBleScanner']/constructor[@name='AndroidDefaultBleScanner' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.bluetooth.BluetoothManager'] and parameter[3][@type='java.util.UUID']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/bluetooth/BluetoothManager;Ljava/util/UUID;)V", "")]
		public unsafe AndroidDefaultBleScanner (global::Android.Content.Context context, global::Android.Bluetooth.BluetoothManager bluetoothManager, global::Java.Util.UUID serviceUUID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this instance. Returning
			// here stops a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/bluetooth/BluetoothManager;Ljava/util/UUID;)V";
			// The three arguments must be in the same order as the JNI signature in __id: Context,
			// BluetoothManager, UUID.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null argument is sent as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((bluetoothManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bluetoothManager).Handle);
			__args [2] = new JniArgumentValue ((serviceUUID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceUUID).Handle);
			// Passing the runtime type of this object lets a C# subclass get its own matching Java
			// class instead of the base one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The local reference returned by the allocation is handed over to this wrapper. The
			// wrapper takes ownership of it as its own handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same arguments, now that the handle is set.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the three wrappers reachable until this point, so their handles stay valid for
			// the whole JNI call.
			GC.KeepAlive (context);
			GC.KeepAlive (bluetoothManager);
			GC.KeepAlive (serviceUUID);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidDefaultBleScanner']/method[@name='startScanInner' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.ble.BleScanner.ScanResultCallback']]"
		[Register ("startScanInner", "(Lnet/selvofen/mc/ble/BleScanner$ScanResultCallback;)V", "GetStartScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_Handler")]
		protected override unsafe void StartScanInner (global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback callback)
		{
			// The method name and JNI signature together pick the Java overload. Both must match
			// the Java declaration.
			const string __id = "startScanInner.(Lnet/selvofen/mc/ble/BleScanner$ScanResultCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// Makes a virtual Java call when this object is exactly this type, and a nonvirtual
			// one when it is a C# subclass. This way a subclass calling base.StartScanInner
			// reaches the Java code instead of looping back through n_StartScanInner.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the callback wrapper alive until the Java call returns.
			GC.KeepAlive (callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidDefaultBleScanner']/method[@name='stopScanInner' and count(parameter)=0]"
		[Register ("stopScanInner", "()V", "GetStopScanInnerHandler")]
		protected override unsafe void StopScanInner ()
		{
			const string __id = "stopScanInner.()V";
			// A null argument array matches the empty parameter list in the signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidJellyBeanBleScanner']"
	[global::Android.Runtime.Register ("net/selvofen/mc/ble/AndroidJellyBeanBleScanner", DoNotGenerateAcw=true)]
	public class AndroidJellyBeanBleScanner : global::Net.Selvofen.MC.Ble.AndroidBleScanner {
		/// <summary>
		/// Same cached start delegate as in AndroidDefaultBleScanner, held separately for this
		/// class.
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
		/// Dispatches Java startScanInner calls to this class's C# StartScanInner, as the other
		/// class does.
		/// </summary>
		static void n_StartScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Net.Selvofen.MC.Ble.AndroidJellyBeanBleScanner __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AndroidJellyBeanBleScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback p0 = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.StartScanInner (p0);
		}
#pragma warning restore 0169

		static Delegate cb_stopScanInner;
#pragma warning disable 0169
		static Delegate GetStopScanInnerHandler ()
		{
			if (cb_stopScanInner == null)
				cb_stopScanInner = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopScanInner);
			return cb_stopScanInner;
		}

		/// <summary>
		/// Java-to-C# entry for stopScanInner on this class.
		/// </summary>
		static void n_StopScanInner (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Ble.AndroidJellyBeanBleScanner __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AndroidJellyBeanBleScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopScanInner ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses this class's own Java name, so lookups here never resolve to
		/// AndroidDefaultBleScanner.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/ble/AndroidJellyBeanBleScanner", typeof (AndroidJellyBeanBleScanner));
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

		protected AndroidJellyBeanBleScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidJellyBeanBleScanner']/constructor[@name='AndroidJellyBeanBleScanner' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.bluetooth.BluetoothManager'] and parameter[3][@type='java.util.UUID']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/bluetooth/BluetoothManager;Ljava/util/UUID;)V", "")]
		public unsafe AndroidJellyBeanBleScanner (global::Android.Content.Context context, global::Android.Bluetooth.BluetoothManager bluetoothManager, global::Java.Util.UUID serviceUUID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/bluetooth/BluetoothManager;Ljava/util/UUID;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((bluetoothManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bluetoothManager).Handle);
			__args [2] = new JniArgumentValue ((serviceUUID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceUUID).Handle);
			// The runtime type decides which Java class is created, so subclasses are covered.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Takes ownership of the new local reference as this wrapper's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (bluetoothManager);
			// Keeps the arguments reachable until the constructor call has finished.
			GC.KeepAlive (serviceUUID);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidJellyBeanBleScanner']/method[@name='startScanInner' and count(parameter)=1 and parameter[1][@type='net.selvofen.mc.ble.BleScanner.ScanResultCallback']]"
		[Register ("startScanInner", "(Lnet/selvofen/mc/ble/BleScanner$ScanResultCallback;)V", "GetStartScanInner_Lnet_selvofen_mc_ble_BleScanner_ScanResultCallback_Handler")]
		protected override unsafe void StartScanInner (global::Net.Selvofen.MC.Ble.IBleScannerScanResultCallback callback)
		{
			const string __id = "startScanInner.(Lnet/selvofen/mc/ble/BleScanner$ScanResultCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// Virtual or nonvirtual call chosen as in AndroidDefaultBleScanner, so base calls from
			// subclasses reach Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.ble']/class[@name='AndroidJellyBeanBleScanner']/method[@name='stopScanInner' and count(parameter)=0]"
		[Register ("stopScanInner", "()V", "GetStopScanInnerHandler")]
		protected override unsafe void StopScanInner ()
		{
			const string __id = "stopScanInner.()V";
			// Calls the Java stopScanInner with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
