/*
 * Exposes a Java BLE device class to managed code through JNI, with every GATT operation returning
 * a Java Promise wrapper. Managed-to-Java calls all work the same way: look up the Java method by
 * a "name.signature" key in the shared _members table, marshal arguments into a stack-allocated
 * JniArgumentValue array, invoke, then wrap the returned local reference as a managed peer.
 * Java-to-managed calls go the other way: each virtual member's Register attribute names a
 * Get...Handler method, which lazily builds and caches a delegate over a static n_ callback. That
 * callback finds the managed peer and forwards to the (possibly overridden) member. The only
 * shared state is static: _members and the cached callback delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Ble
{
    /// <summary>
    /// DoNotGenerateAcw = true means the Java class named here already exists, so no Java wrapper
    /// class is produced for this managed type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("net/selvofen/mc/ble/AsyncBluetoothDeviceImpl", DoNotGenerateAcw = true)]
    public class AsyncBluetoothDeviceImpl : global::Java.Lang.Object, global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice
{
        /// <summary>
        /// JNI class handle taken from the shared _members table; `new` hides the base
        /// Java.Lang.Object member of the same name.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Gives the base class machinery this type's member table, so its method and constructor
        /// lookups resolve against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        /// <summary>
        /// Reports this class's JNI handle as the dispatch boundary, so runtime code checking it
        /// treats only this exact class as the binding's own.
        /// </summary>
        protected override nint ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Managed counterpart of ThresholdClass; when an instance's runtime type differs from
        /// this, it is a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Used by the runtime to wrap an already existing Java object; transfer says whether this
        /// wrapper takes over and later releases the given reference.
        /// </summary>
        protected AsyncBluetoothDeviceImpl (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java object from the manager and device; the base is given a zero handle
        /// so no Java object exists until the steps below run.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/bluetooth/BluetoothManager;Landroid/bluetooth/BluetoothDevice;)V", "")]
        public unsafe AsyncBluetoothDeviceImpl (global::Android.Bluetooth.BluetoothManager bluetoothManager, global::Android.Bluetooth.BluetoothDevice bleDevice) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already non-zero when the Java object exists and this constructor is only
            // attaching the managed peer, so building a second Java instance must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Landroid/bluetooth/BluetoothManager;Landroid/bluetooth/BluetoothDevice;)V";
            // Two slots, matching the two parameters in the signature string; a null argument is
            // sent as a zero handle, which Java sees as null.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((bluetoothManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bluetoothManager).Handle);
            __args [1] = new JniArgumentValue ((bleDevice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bleDevice).Handle);
            // Passing the actual runtime type lets a managed subclass get its own Java class
            // instantiated instead of this one.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            // TransferLocalRef makes this object own the returned local reference, so it must not
            // be released anywhere else.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same signature and arguments; it must follow
            // SetHandle so the peer is attached to the new Java object first.
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Only raw handles went into the argument array, so the wrappers must stay reachable
            // until the JNI call is done or their references could be collected mid-call.
            GC.KeepAlive (bluetoothManager);
            GC.KeepAlive (bleDevice);
        }

        /// <summary>
        /// Cached Java-to-managed callback for getGatt; stays null until the runtime first asks for
        /// it through the handler below.
        /// </summary>
        static Delegate cb_getGatt;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name through the Register attribute on Gatt, which is why the unused-member
        /// warning is turned off around it.
        /// </summary>
        static Delegate GetGetGattHandler ()
        {
            // The delegate is created once and reused; creating it is needed only when a managed
            // subclass has its natives registered.
            if (cb_getGatt == null)
                cb_getGatt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGatt);
            return cb_getGatt;
        }

        /// <summary>
        /// Entry point when Java calls getGatt on an object whose managed peer may override Gatt.
        /// </summary>
        static IntPtr n_GetGatt (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the runtime still owns native__this; the null-forgiving
            // operator assumes a peer exists for that handle.
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local reference that Java takes over; a null Gatt becomes a zero
            // handle, which Java reads as null.
            return JNIEnv.ToLocalJniHandle (__this.Gatt);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java getGatt; when the instance is a managed subclass the call is made
        /// non-virtually against this class, so an override calling base does not loop back into
        /// itself.
        /// </summary>
        public virtual unsafe global::Android.Bluetooth.BluetoothGatt Gatt
        {
            [global::Android.Runtime.Register ("getGatt", "()Landroid/bluetooth/BluetoothGatt;", "GetGetGattHandler")]
            get {
                // The "name.signature" key is both the lookup key and the cache key for the method
                // ID inside _members.
                const string __id = "getGatt.()Landroid/bluetooth/BluetoothGatt;";
                // Null argument pointer because the Java method takes no parameters.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The wrapper takes ownership of the local reference; a null Java result gives a
                // null wrapper.
                return global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGatt>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getOnCharacteristicChanged, built on first request.
        /// </summary>
        static Delegate cb_getOnCharacteristicChanged;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on OnCharacteristicChanged; reuses the cached delegate
        /// after the first call.
        /// </summary>
        static Delegate GetGetOnCharacteristicChangedHandler ()
        {
            if (cb_getOnCharacteristicChanged == null)
                cb_getOnCharacteristicChanged = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnCharacteristicChanged);
            return cb_getOnCharacteristicChanged;
        }

        /// <summary>
        /// Java-to-managed path: finds the managed peer of native__this and hands back a fresh
        /// local reference to its observable.
        /// </summary>
        static IntPtr n_GetOnCharacteristicChanged (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.OnCharacteristicChanged);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Java observable for characteristic changes, wrapped as IObservable; the Java
        /// signature returns the concrete Observable class, and the managed side sees only the
        /// interface.
        /// </summary>
        public virtual unsafe global::Com.Obrevan.Mobile.Utils.IObservable OnCharacteristicChanged
        {
            [global::Android.Runtime.Register ("getOnCharacteristicChanged", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetOnCharacteristicChangedHandler")]
            get {
                const string __id = "getOnCharacteristicChanged.()Lcom/obrevan/mobile/utils/Observable;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObservable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getOnConnectionStateChanged.
        /// </summary>
        static Delegate cb_getOnConnectionStateChanged;
#pragma warning disable 0169
        static Delegate GetGetOnConnectionStateChangedHandler ()
        {
            if (cb_getOnConnectionStateChanged == null)
                cb_getOnConnectionStateChanged = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnConnectionStateChanged);
            return cb_getOnConnectionStateChanged;
        }

        /// <summary>
        /// Forwards a Java call to the managed OnConnectionStateChanged, which may be overridden in
        /// a subclass.
        /// </summary>
        static IntPtr n_GetOnConnectionStateChanged (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.OnConnectionStateChanged);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same invoke-and-wrap path as OnCharacteristicChanged, for the observable of connection
        /// state changes.
        /// </summary>
        public virtual unsafe global::Com.Obrevan.Mobile.Utils.IObservable OnConnectionStateChanged
        {
            [global::Android.Runtime.Register ("getOnConnectionStateChanged", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetOnConnectionStateChangedHandler")]
            get {
                const string __id = "getOnConnectionStateChanged.()Lcom/obrevan/mobile/utils/Observable;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObservable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for getOnMtuSizeChangedChanged; the field, handler and property
        /// names all keep the doubled "Changed" of the Java method name.
        /// </summary>
        static Delegate cb_getOnMtuSizeChangedChanged;
#pragma warning disable 0169
        static Delegate GetGetOnMtuSizeChangedChangedHandler ()
        {
            if (cb_getOnMtuSizeChangedChanged == null)
                cb_getOnMtuSizeChangedChanged = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnMtuSizeChangedChanged);
            return cb_getOnMtuSizeChangedChanged;
        }

        /// <summary>
        /// Forwards a Java call to the managed OnMtuSizeChangedChanged and returns a fresh local
        /// reference.
        /// </summary>
        static IntPtr n_GetOnMtuSizeChangedChanged (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.OnMtuSizeChangedChanged);
        }
#pragma warning restore 0169

        /// <summary>
        /// Invokes the Java getter with no arguments and wraps the returned observable, taking
        /// ownership of the local reference.
        /// </summary>
        public virtual unsafe global::Com.Obrevan.Mobile.Utils.IObservable OnMtuSizeChangedChanged
        {
            [global::Android.Runtime.Register ("getOnMtuSizeChangedChanged", "()Lcom/obrevan/mobile/utils/Observable;", "GetGetOnMtuSizeChangedChangedHandler")]
            get {
                const string __id = "getOnMtuSizeChangedChanged.()Lcom/obrevan/mobile/utils/Observable;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Utils.IObservable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback for connectAsync; its delegate type has an extra IntPtr for the context
        /// argument.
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
        /// Unwraps both this and the Context argument before calling the managed ConnectAsync.
        /// </summary>
        static IntPtr n_ConnectAsync_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer because the argument reference belongs to the calling Java frame; a
            // zero handle gives a null context.
            var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ConnectAsync (context));
        }
#pragma warning restore 0169

        /// <summary>
        /// The third Register argument names the handler that lets Java calls reach a managed
        /// override.
        /// </summary>
        [global::Android.Runtime.Register ("connectAsync", "(Landroid/content/Context;)Lcom/obrevan/mobile/concurrent/Promise;", "GetConnectAsync_Landroid_content_Context_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync (global::Android.Content.Context context)
        {
            const string __id = "connectAsync.(Landroid/content/Context;)Lcom/obrevan/mobile/concurrent/Promise;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null context is passed on as Java null; nothing on the managed side rejects it.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            var __r = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the context wrapper alive until the Java call has returned, since only its
            // handle was passed.
            GC.KeepAlive (context);
            return __r;
        }

        /// <summary>
        /// Static factory that returns the interface type, so the wrapped result is whatever Java
        /// object create hands back; the empty handler string means Java cannot call into a managed
        /// override.
        /// </summary>
        [global::Android.Runtime.Register ("create", "(Landroid/bluetooth/BluetoothManager;Landroid/bluetooth/BluetoothDevice;)Lnet/selvofen/mc/ble/AsyncBluetoothDevice;", "")]
        public static unsafe global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice Create (global::Android.Bluetooth.BluetoothManager bluetoothManager, global::Android.Bluetooth.BluetoothDevice bleDevice)
        {
            const string __id = "create.(Landroid/bluetooth/BluetoothManager;Landroid/bluetooth/BluetoothDevice;)Lnet/selvofen/mc/ble/AsyncBluetoothDevice;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // As in the constructor, a null manager or device is sent as a zero handle.
            __args [0] = new JniArgumentValue ((bluetoothManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bluetoothManager).Handle);
            __args [1] = new JniArgumentValue ((bleDevice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bleDevice).Handle);
            // Static invocation; no instance and no virtual dispatch are involved.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // GetObject reuses an existing managed peer for the handle or builds a new wrapper,
            // taking ownership of the local reference.
            var __r = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.IAsyncBluetoothDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (bluetoothManager);
            GC.KeepAlive (bleDevice);
            return __r;
        }

        /// <summary>
        /// Cached callback delegate for disconnectAsync.
        /// </summary>
        static Delegate cb_disconnectAsync;
#pragma warning disable 0169
        static Delegate GetDisconnectAsyncHandler ()
        {
            if (cb_disconnectAsync == null)
                cb_disconnectAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DisconnectAsync);
            return cb_disconnectAsync;
        }

        /// <summary>
        /// Forwards a Java call to the managed DisconnectAsync and returns the promise as a new
        /// local reference.
        /// </summary>
        static IntPtr n_DisconnectAsync (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.DisconnectAsync ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes no arguments; returns the Java promise wrapped as IPromise, or null if Java
        /// returns null.
        /// </summary>
        [global::Android.Runtime.Register ("disconnectAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetDisconnectAsyncHandler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise DisconnectAsync ()
        {
            const string __id = "disconnectAsync.()Lcom/obrevan/mobile/concurrent/Promise;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback delegate for discoverServicesAsync.
        /// </summary>
        static Delegate cb_discoverServicesAsync;
#pragma warning disable 0169
        static Delegate GetDiscoverServicesAsyncHandler ()
        {
            if (cb_discoverServicesAsync == null)
                cb_discoverServicesAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DiscoverServicesAsync);
            return cb_discoverServicesAsync;
        }

        /// <summary>
        /// Forwards a Java call to the managed DiscoverServicesAsync, which a subclass may
        /// override.
        /// </summary>
        static IntPtr n_DiscoverServicesAsync (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.DiscoverServicesAsync ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Same shape as DisconnectAsync: a no-argument virtual call that wraps the returned
        /// promise.
        /// </summary>
        [global::Android.Runtime.Register ("discoverServicesAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetDiscoverServicesAsyncHandler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise DiscoverServicesAsync ()
        {
            const string __id = "discoverServicesAsync.()Lcom/obrevan/mobile/concurrent/Promise;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static switch with no callback handler, so it cannot be overridden from managed code.
        /// </summary>
        [global::Android.Runtime.Register ("enableDebugLogging", "(Z)V", "")]
        public static unsafe void EnableDebugLogging (bool enable)
        {
            const string __id = "enableDebugLogging.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The bool is marshalled as a JNI boolean, matching the Z in the signature.
            __args [0] = new JniArgumentValue (enable);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
        }

        /// <summary>
        /// Cached callback delegate for readCharacteristicAsync.
        /// </summary>
        static Delegate cb_readCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_;
#pragma warning disable 0169
        static Delegate GetReadCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_Handler ()
        {
            if (cb_readCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ == null)
                cb_readCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_);
            return cb_readCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_;
        }

        /// <summary>
        /// Unwraps the characteristic with DoNotTransfer, because the calling Java frame still owns
        /// that reference.
        /// </summary>
        static IntPtr n_ReadCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var characteristic = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattCharacteristic> (native_characteristic, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ReadCharacteristicAsync (characteristic));
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the characteristic to Java and returns the promise for the read.
        /// </summary>
        [global::Android.Runtime.Register ("readCharacteristicAsync", "(Landroid/bluetooth/BluetoothGattCharacteristic;)Lcom/obrevan/mobile/concurrent/Promise;", "GetReadCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ReadCharacteristicAsync (global::Android.Bluetooth.BluetoothGattCharacteristic characteristic)
        {
            const string __id = "readCharacteristicAsync.(Landroid/bluetooth/BluetoothGattCharacteristic;)Lcom/obrevan/mobile/concurrent/Promise;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            var __r = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the characteristic wrapper alive past the JNI call, since only its handle went
            // into the argument array.
            GC.KeepAlive (characteristic);
            return __r;
        }

        /// <summary>
        /// Cached callback delegate for readDescriptorAsync.
        /// </summary>
        static Delegate cb_readDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_;
#pragma warning disable 0169
        static Delegate GetReadDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_Handler ()
        {
            if (cb_readDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ == null)
                cb_readDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_);
            return cb_readDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_;
        }

        /// <summary>
        /// Unwraps this and the descriptor, then forwards to the managed ReadDescriptorAsync.
        /// </summary>
        static IntPtr n_ReadDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var descriptor = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ReadDescriptorAsync (descriptor));
        }
#pragma warning restore 0169

        /// <summary>
        /// Same marshalling as ReadCharacteristicAsync, but takes a descriptor; null is sent as a
        /// zero handle.
        /// </summary>
        [global::Android.Runtime.Register ("readDescriptorAsync", "(Landroid/bluetooth/BluetoothGattDescriptor;)Lcom/obrevan/mobile/concurrent/Promise;", "GetReadDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ReadDescriptorAsync (global::Android.Bluetooth.BluetoothGattDescriptor descriptor)
        {
            const string __id = "readDescriptorAsync.(Landroid/bluetooth/BluetoothGattDescriptor;)Lcom/obrevan/mobile/concurrent/Promise;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((descriptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            var __r = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (descriptor);
            return __r;
        }

        /// <summary>
        /// Cached callback delegate for requestConnectionPriorityAsync; the int argument is passed
        /// by value.
        /// </summary>
        static Delegate cb_requestConnectionPriorityAsync_I;
#pragma warning disable 0169
        static Delegate GetRequestConnectionPriorityAsync_IHandler ()
        {
            if (cb_requestConnectionPriorityAsync_I == null)
                cb_requestConnectionPriorityAsync_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RequestConnectionPriorityAsync_I);
            return cb_requestConnectionPriorityAsync_I;
        }

        /// <summary>
        /// The priority arrives as a plain int, so no peer lookup is needed for it.
        /// </summary>
        static IntPtr n_RequestConnectionPriorityAsync_I (IntPtr jnienv, IntPtr native__this, int connectionPriority)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.RequestConnectionPriorityAsync (connectionPriority));
        }
#pragma warning restore 0169

        /// <summary>
        /// The int is sent as given, with no range check here; any limit on its value is left to
        /// the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("requestConnectionPriorityAsync", "(I)Lcom/obrevan/mobile/concurrent/Promise;", "GetRequestConnectionPriorityAsync_IHandler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise RequestConnectionPriorityAsync (int connectionPriority)
        {
            const string __id = "requestConnectionPriorityAsync.(I)Lcom/obrevan/mobile/concurrent/Promise;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // No GC.KeepAlive in this method because the only argument is a value, not an object
            // handle.
            __args [0] = new JniArgumentValue (connectionPriority);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback delegate for requestMtuAsync.
        /// </summary>
        static Delegate cb_requestMtuAsync_I;
#pragma warning disable 0169
        static Delegate GetRequestMtuAsync_IHandler ()
        {
            if (cb_requestMtuAsync_I == null)
                cb_requestMtuAsync_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_RequestMtuAsync_I);
            return cb_requestMtuAsync_I;
        }

        /// <summary>
        /// Forwards the int MTU from Java to the managed RequestMtuAsync unchanged.
        /// </summary>
        static IntPtr n_RequestMtuAsync_I (IntPtr jnienv, IntPtr native__this, int mtu)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.RequestMtuAsync (mtu));
        }
#pragma warning restore 0169

        /// <summary>
        /// Sends the requested MTU as an int and wraps the returned promise; the value is not
        /// checked or clamped here.
        /// </summary>
        [global::Android.Runtime.Register ("requestMtuAsync", "(I)Lcom/obrevan/mobile/concurrent/Promise;", "GetRequestMtuAsync_IHandler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise RequestMtuAsync (int mtu)
        {
            const string __id = "requestMtuAsync.(I)Lcom/obrevan/mobile/concurrent/Promise;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (mtu);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback delegate for writeCharacteristicAsync.
        /// </summary>
        static Delegate cb_writeCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_;
#pragma warning disable 0169
        static Delegate GetWriteCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_Handler ()
        {
            if (cb_writeCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ == null)
                cb_writeCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_);
            return cb_writeCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_;
        }

        /// <summary>
        /// Unwraps the characteristic without taking ownership and forwards to the managed
        /// WriteCharacteristicAsync.
        /// </summary>
        static IntPtr n_WriteCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var characteristic = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattCharacteristic> (native_characteristic, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WriteCharacteristicAsync (characteristic));
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the characteristic to Java; this call carries no value argument, so whatever gets
        /// written must already be held by the characteristic object.
        /// </summary>
        [global::Android.Runtime.Register ("writeCharacteristicAsync", "(Landroid/bluetooth/BluetoothGattCharacteristic;)Lcom/obrevan/mobile/concurrent/Promise;", "GetWriteCharacteristicAsync_Landroid_bluetooth_BluetoothGattCharacteristic_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise WriteCharacteristicAsync (global::Android.Bluetooth.BluetoothGattCharacteristic characteristic)
        {
            const string __id = "writeCharacteristicAsync.(Landroid/bluetooth/BluetoothGattCharacteristic;)Lcom/obrevan/mobile/concurrent/Promise;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            var __r = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (characteristic);
            return __r;
        }

        /// <summary>
        /// Cached callback delegate for writeDescriptorAsync.
        /// </summary>
        static Delegate cb_writeDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_;
#pragma warning disable 0169
        static Delegate GetWriteDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_Handler ()
        {
            if (cb_writeDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ == null)
                cb_writeDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_);
            return cb_writeDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_;
        }

        /// <summary>
        /// Unwraps the descriptor without taking ownership and forwards to the managed
        /// WriteDescriptorAsync.
        /// </summary>
        static IntPtr n_WriteDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Ble.AsyncBluetoothDeviceImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var descriptor = global::Java.Lang.Object.GetObject<global::Android.Bluetooth.BluetoothGattDescriptor> (native_descriptor, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.WriteDescriptorAsync (descriptor));
        }
#pragma warning restore 0169

        /// <summary>
        /// Same pattern as WriteCharacteristicAsync, for a descriptor, including keeping the
        /// wrapper alive after the call.
        /// </summary>
        [global::Android.Runtime.Register ("writeDescriptorAsync", "(Landroid/bluetooth/BluetoothGattDescriptor;)Lcom/obrevan/mobile/concurrent/Promise;", "GetWriteDescriptorAsync_Landroid_bluetooth_BluetoothGattDescriptor_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise WriteDescriptorAsync (global::Android.Bluetooth.BluetoothGattDescriptor descriptor)
        {
            const string __id = "writeDescriptorAsync.(Landroid/bluetooth/BluetoothGattDescriptor;)Lcom/obrevan/mobile/concurrent/Promise;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((descriptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) descriptor).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            var __r = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (descriptor);
            return __r;
        }

        /// <summary>
        /// Shared JNI lookup table bound to the Java class name, which every member above uses for
        /// class and method lookups. It is declared last, but the cached delegate fields have no
        /// initializers, so the order of static initialization does not matter.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/ble/AsyncBluetoothDeviceImpl", typeof (AsyncBluetoothDeviceImpl));
    }
}
