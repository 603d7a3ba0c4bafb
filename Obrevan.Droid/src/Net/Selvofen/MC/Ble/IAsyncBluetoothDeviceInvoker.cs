/*
 * Wraps a Java object that implements the asynchronous Bluetooth device type so managed code can
 * call it. It also lets Java call a managed implementation back through the static n_ methods.
 * Each outgoing call does the same three things: it looks up a method ID once and caches it,
 * marshals its single argument into a stack-allocated JValue slot, and wraps the returned Java
 * reference as a managed Promise or Observable. Every lookup depends on class_ref, which the
 * constructor creates and Dispose releases. Because of that, no call can be made before
 * construction or after disposal.
 */
using System;
using Com.Obrevan.Mobile.Concurrent;
using Com.Obrevan.Mobile.Utils;
using Android.OS;
using Android.Runtime;
using Android.Content;
using System.Runtime.ExceptionServices;
using Android.Bluetooth;
using Java.Util.Concurrent;

namespace Net.Selvofen.MC.Ble
{
	/// <summary>
	/// Binds this type to an existing Java type name, so no Java wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("net/selvofen/mc/ble/AsyncBluetoothDevice", DoNotGenerateAcw=true)]
	internal class IAsyncBluetoothDeviceInvoker : global::Java.Lang.Object, IAsyncBluetoothDevice {
		/// <summary>
		/// Resolves the Java type once per process and holds it for every instance. The
		/// instance-check in Validate uses this type rather than each object's runtime class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/ble/AsyncBluetoothDevice", typeof (IAsyncBluetoothDeviceInvoker));

		/// <summary>
		/// A borrowed handle owned by _members. It must not be deleted here.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// A global reference to the wrapped object's runtime class, created in the constructor.
		/// All GetMethodID lookups run against it, so they resolve on the concrete class. It stays
		/// zero before construction and after Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns an existing managed peer for the handle or builds one. The transfer value
		/// decides whether the wrapper takes over releasing the handle.
		/// </summary>
		public static new IAsyncBluetoothDevice GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAsyncBluetoothDevice> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a wrong handle is rejected before any peer
		/// state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not an instance of the Java type gives an
			// InvalidCastException that names both the actual and the expected class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.ble.AsyncBluetoothDevice"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class tears down the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete instead of freeing the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Validate throws for any handle that is not the expected Java type, so a constructed
		/// invoker always wraps a matching object.
		/// </summary>
		public IAsyncBluetoothDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current
			// native call frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps the class alive across later calls from any
			// thread. It is released only in Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once, so repeated construction does not fill the JNI
			// local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate Java invokes for getGatt. It is built on first request and shared by
		/// all instances.
		/// </summary>
		static Delegate cb_getGatt;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily through JNINativeWrapper, which wraps n_GetGatt so managed
		/// exceptions pass through the runtime's handling instead of unwinding through native
		/// frames.
		/// </summary>
		static Delegate GetGetGattHandler ()
		{
			if (cb_getGatt == null)
				cb_getGatt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGatt);
			return cb_getGatt;
		}

		/// <summary>
		/// The entry point when Java calls getGatt on an object whose implementation is managed.
		/// </summary>
		static IntPtr n_GetGatt (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference with the caller. Only a peer lookup
			// happens here, and nothing is released.
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the Java caller, who then owns it. A null Gatt
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Gatt);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the cached method ID. Zero means it has not been looked up yet. Each invoker
		/// instance caches its own IDs.
		/// </summary>
		IntPtr id_getGatt;
		public Android.Bluetooth.BluetoothGatt Gatt {
			get {
				// The lookup runs once per instance. The descriptor string must match the Java
				// signature exactly, or the lookup fails.
				if (id_getGatt == IntPtr.Zero)
					id_getGatt = JNIEnv.GetMethodID (class_ref, "getGatt", "()Landroid/bluetooth/BluetoothGatt;");
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which releases it. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<Android.Bluetooth.BluetoothGatt> (JNIEnv.CallObjectMethod  (Handle, id_getGatt), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOnCharacteristicChanged;
#pragma warning disable 0169
		static Delegate GetGetOnCharacteristicChangedHandler ()
		{
			if (cb_getOnCharacteristicChanged == null)
				cb_getOnCharacteristicChanged = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnCharacteristicChanged);
			return cb_getOnCharacteristicChanged;
		}

		/// <summary>
		/// Follows the same callback pattern as n_GetGatt. It returns whatever observable the
		/// managed implementation exposes.
		/// </summary>
		static IntPtr n_GetOnCharacteristicChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCharacteristicChanged);
		}
#pragma warning restore 0169

		IntPtr id_getOnCharacteristicChanged;
		/// <summary>
		/// Each read makes a new JNI call. Callers that subscribe should keep the returned
		/// observable rather than read the property again for each use.
		/// </summary>
		public Com.Obrevan.Mobile.Utils.IObservable OnCharacteristicChanged {
			get {
				if (id_getOnCharacteristicChanged == IntPtr.Zero)
					id_getOnCharacteristicChanged = JNIEnv.GetMethodID (class_ref, "getOnCharacteristicChanged", "()Lcom/obrevan/mobile/utils/Observable;");
				return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IObservable> (JNIEnv.CallObjectMethod  (Handle, id_getOnCharacteristicChanged), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOnConnectionStateChanged;
#pragma warning disable 0169
		static Delegate GetGetOnConnectionStateChangedHandler ()
		{
			if (cb_getOnConnectionStateChanged == null)
				cb_getOnConnectionStateChanged = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnConnectionStateChanged);
			return cb_getOnConnectionStateChanged;
		}

		static IntPtr n_GetOnConnectionStateChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnConnectionStateChanged);
		}
#pragma warning restore 0169

		IntPtr id_getOnConnectionStateChanged;
		/// <summary>
		/// Same lookup and ownership pattern as OnCharacteristicChanged. Only the Java method name
		/// differs.
		/// </summary>
		public Com.Obrevan.Mobile.Utils.IObservable OnConnectionStateChanged {
			get {
				if (id_getOnConnectionStateChanged == IntPtr.Zero)
					id_getOnConnectionStateChanged = JNIEnv.GetMethodID (class_ref, "getOnConnectionStateChanged", "()Lcom/obrevan/mobile/utils/Observable;");
				return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IObservable> (JNIEnv.CallObjectMethod  (Handle, id_getOnConnectionStateChanged), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOnMtuSizeChangedChanged;
#pragma warning disable 0169
		static Delegate GetGetOnMtuSizeChangedChangedHandler ()
		{
			if (cb_getOnMtuSizeChangedChanged == null)
				cb_getOnMtuSizeChangedChanged = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnMtuSizeChangedChanged);
			return cb_getOnMtuSizeChangedChanged;
		}

		static IntPtr n_GetOnMtuSizeChangedChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnMtuSizeChangedChanged);
		}
#pragma warning restore 0169

		IntPtr id_getOnMtuSizeChangedChanged;
		/// <summary>
		/// The property and Java method names are used exactly as the Java side declares them.
		/// Renaming either side would break the GetMethodID lookup.
		/// </summary>
		public Com.Obrevan.Mobile.Utils.IObservable OnMtuSizeChangedChanged {
			get {
				if (id_getOnMtuSizeChangedChanged == IntPtr.Zero)
					id_getOnMtuSizeChangedChanged = JNIEnv.GetMethodID (class_ref, "getOnMtuSizeChangedChanged", "()Lcom/obrevan/mobile/utils/Observable;");
				return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IObservable> (JNIEnv.CallObjectMethod  (Handle, id_getOnMtuSizeChangedChanged), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The delegate type takes three IntPtr arguments and returns one: the environment, the
		/// target object, the Context handle, and the returned Promise handle.
		/// </summary>
		static Delegate cb_connectAsync_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetConnectAsync_Landroid_content_Context_Handler ()
		{
			if (cb_connectAsync_Landroid_content_Context_ == null)
				cb_connectAsync_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectAsync_Landroid_content_Context_);
			return cb_connectAsync_Landroid_content_Context_;
		}

		/// <summary>
		/// native_p0 carries the Context that Java passed in. It is wrapped without taking
		/// ownership, because the JNI frame still owns that reference.
		/// </summary>
		static IntPtr n_ConnectAsync_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Promise from the managed implementation is converted to a new local reference
			// for Java. The managed object keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.ConnectAsync (p0));
		}
#pragma warning restore 0169

		IntPtr id_connectAsync_Landroid_content_Context_;
		/// <summary>
		/// Calls connectAsync on the Java object with the given Context and returns its Promise.
		/// This is the only shown call that takes a Context.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync (global::Android.Content.Context p0)
		{
			if (id_connectAsync_Landroid_content_Context_ == IntPtr.Zero)
				id_connectAsync_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "connectAsync", "(Landroid/content/Context;)Lcom/obrevan/mobile/concurrent/Promise;");
			// One slot is allocated for the one argument. The memory lives on the stack and is
			// valid only until this method returns, which is long enough for the synchronous JNI
			// call.
			JValue* __args = stackalloc JValue [1];
			// A null Context is stored as a null object reference and passed to Java as null.
			__args [0] = new JValue (p0);
			// The Promise is wrapped as soon as Java returns it. Completion is reported through
			// the Promise, not by this call blocking.
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_connectAsync_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_disconnectAsync;
#pragma warning disable 0169
		static Delegate GetDisconnectAsyncHandler ()
		{
			if (cb_disconnectAsync == null)
				cb_disconnectAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DisconnectAsync);
			return cb_disconnectAsync;
		}

		static IntPtr n_DisconnectAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DisconnectAsync ());
		}
#pragma warning restore 0169

		IntPtr id_disconnectAsync;
		/// <summary>
		/// Takes no arguments, so no JValue buffer is needed. The call goes straight to
		/// CallObjectMethod with the cached ID.
		/// </summary>
		public Com.Obrevan.Mobile.Concurrent.IPromise DisconnectAsync ()
		{
			if (id_disconnectAsync == IntPtr.Zero)
				id_disconnectAsync = JNIEnv.GetMethodID (class_ref, "disconnectAsync", "()Lcom/obrevan/mobile/concurrent/Promise;");
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_disconnectAsync), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_discoverServicesAsync;
#pragma warning disable 0169
		static Delegate GetDiscoverServicesAsyncHandler ()
		{
			if (cb_discoverServicesAsync == null)
				cb_discoverServicesAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DiscoverServicesAsync);
			return cb_discoverServicesAsync;
		}

		static IntPtr n_DiscoverServicesAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DiscoverServicesAsync ());
		}
#pragma warning restore 0169

		IntPtr id_discoverServicesAsync;
		/// <summary>
		/// Takes no arguments and returns the Promise produced by discoverServicesAsync. This file
		/// does not tie the result to the Gatt property.
		/// </summary>
		public Com.Obrevan.Mobile.Concurrent.IPromise DiscoverServicesAsync ()
		{
			if (id_discoverServicesAsync == IntPtr.Zero)
				id_discoverServicesAsync = JNIEnv.GetMethodID (class_ref, "discoverServicesAsync", "()Lcom/obrevan/mobile/concurrent/Promise;");
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_discoverServicesAsync), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_readCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_;
#pragma warning disable 0169
		static Delegate GetReadCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_Handler ()
		{
			if (cb_readCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ == null)
				cb_readCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_);
			return cb_readCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_;
		}

		static IntPtr n_ReadCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.BluetoothGattCharacteristic p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattCharacteristic> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadCharacteristicAsync (p0));
		}
#pragma warning restore 0169

		IntPtr id_readCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_;
		/// <summary>
		/// Passes the characteristic handle as a Java object reference. The Java object is not
		/// copied, so the Java side reads from the same characteristic instance the caller holds.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise ReadCharacteristicAsync (global::Android.Bluetooth.BluetoothGattCharacteristic p0)
		{
			if (id_readCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ == IntPtr.Zero)
				id_readCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ = JNIEnv.GetMethodID (class_ref, "readCharacteristicAsync", "(Landroid/bluetooth/BluetoothGattCharacteristic;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_readCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_readDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_;
#pragma warning disable 0169
		static Delegate GetReadDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_Handler ()
		{
			if (cb_readDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ == null)
				cb_readDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_);
			return cb_readDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_;
		}

		static IntPtr n_ReadDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.BluetoothGattDescriptor p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadDescriptorAsync (p0));
		}
#pragma warning restore 0169

		IntPtr id_readDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_;
		/// <summary>
		/// Same marshalling as ReadCharacteristicAsync, but with a descriptor argument and the
		/// readDescriptorAsync signature.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise ReadDescriptorAsync (global::Android.Bluetooth.BluetoothGattDescriptor p0)
		{
			if (id_readDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ == IntPtr.Zero)
				id_readDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ = JNIEnv.GetMethodID (class_ref, "readDescriptorAsync", "(Landroid/bluetooth/BluetoothGattDescriptor;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_readDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_requestConnectionPriorityAsync_I;
#pragma warning disable 0169
		static Delegate GetRequestConnectionPriorityAsync_IHandler ()
		{
			if (cb_requestConnectionPriorityAsync_I == null)
				cb_requestConnectionPriorityAsync_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RequestConnectionPriorityAsync_I);
			return cb_requestConnectionPriorityAsync_I;
		}

		/// <summary>
		/// Java passes the int by value. For example, Java passing 1 reaches the managed
		/// RequestConnectionPriorityAsync as p0 equal to 1, with no conversion.
		/// </summary>
		static IntPtr n_RequestConnectionPriorityAsync_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestConnectionPriorityAsync (p0));
		}
#pragma warning restore 0169

		IntPtr id_requestConnectionPriorityAsync_I;
		/// <summary>
		/// Any int is forwarded unchanged. Range checks, if any, happen on the Java side.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise RequestConnectionPriorityAsync (int p0)
		{
			if (id_requestConnectionPriorityAsync_I == IntPtr.Zero)
				id_requestConnectionPriorityAsync_I = JNIEnv.GetMethodID (class_ref, "requestConnectionPriorityAsync", "(I)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			// The int becomes a jint in the slot. For example, RequestConnectionPriorityAsync(2)
			// places 2 there and calls the "(I)" overload.
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_requestConnectionPriorityAsync_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_requestMtuAsync_I;
#pragma warning disable 0169
		static Delegate GetRequestMtuAsync_IHandler ()
		{
			if (cb_requestMtuAsync_I == null)
				cb_requestMtuAsync_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RequestMtuAsync_I);
			return cb_requestMtuAsync_I;
		}

		static IntPtr n_RequestMtuAsync_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RequestMtuAsync (p0));
		}
#pragma warning restore 0169

		IntPtr id_requestMtuAsync_I;
		/// <summary>
		/// Forwards the requested MTU unchanged. For example, RequestMtuAsync(100) puts the jint
		/// 100 in the single slot and calls requestMtuAsync(I) through the cached ID.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise RequestMtuAsync (int p0)
		{
			if (id_requestMtuAsync_I == IntPtr.Zero)
				id_requestMtuAsync_I = JNIEnv.GetMethodID (class_ref, "requestMtuAsync", "(I)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Whether the request succeeded arrives through the returned Promise and the MTU
			// observable, not through this call's return value.
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_requestMtuAsync_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_writeCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_;
#pragma warning disable 0169
		static Delegate GetWriteCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_Handler ()
		{
			if (cb_writeCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ == null)
				cb_writeCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_);
			return cb_writeCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_;
		}

		static IntPtr n_WriteCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.BluetoothGattCharacteristic p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattCharacteristic> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WriteCharacteristicAsync (p0));
		}
#pragma warning restore 0169

		IntPtr id_writeCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_;
		/// <summary>
		/// Passes the characteristic itself, so whatever value the caller set on it before this
		/// call is what Java sees.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise WriteCharacteristicAsync (global::Android.Bluetooth.BluetoothGattCharacteristic p0)
		{
			if (id_writeCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ == IntPtr.Zero)
				id_writeCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ = JNIEnv.GetMethodID (class_ref, "writeCharacteristicAsync", "(Landroid/bluetooth/BluetoothGattCharacteristic;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_writeCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_writeDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_;
#pragma warning disable 0169
		static Delegate GetWriteDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_Handler ()
		{
			if (cb_writeDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ == null)
				cb_writeDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_);
			return cb_writeDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_;
		}

		static IntPtr n_WriteDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Bluetooth.BluetoothGattDescriptor p0 = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WriteDescriptorAsync (p0));
		}
#pragma warning restore 0169

		IntPtr id_writeDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_;
		/// <summary>
		/// The descriptor is passed by reference, so the caller must have set its value on that
		/// same object before calling.
		/// </summary>
		public unsafe Com.Obrevan.Mobile.Concurrent.IPromise WriteDescriptorAsync (global::Android.Bluetooth.BluetoothGattDescriptor p0)
		{
			if (id_writeDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ == IntPtr.Zero)
				id_writeDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ = JNIEnv.GetMethodID (class_ref, "writeDescriptorAsync", "(Landroid/bluetooth/BluetoothGattDescriptor;)Lcom/obrevan/mobile/concurrent/Promise;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As in every outgoing call, ownership of the returned local reference moves to the
			// managed Promise wrapper.
			return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (JNIEnv.CallObjectMethod  (Handle, id_writeDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
