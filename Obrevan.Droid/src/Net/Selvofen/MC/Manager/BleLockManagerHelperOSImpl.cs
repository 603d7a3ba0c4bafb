/*
 * Lets managed code build and call the Java helper that supplies BLE scanners and devices for a
 * lock manager. The constructor creates the Java peer from an Android Context. CreateScanner and
 * GetGenericAsyncBluetoothDeviceByAddress each turn a string into a Java string, call the Java
 * method and wrap the returned object. Each of the two methods has a cached callback delegate and
 * a native bridge, so a managed subclass override is what Java calls.
 */
using System;

using Android.Content;
using Android.Runtime;
using Java.Interop;

using Net.Selvofen.MC.Ble;

namespace Net.Selvofen.MC.Manager {
    /// <summary>
    /// Binding of the Java class net.selvofen.mc.manager.BleLockManagerHelperOSImpl.
    /// </summary>
    [Register("net/selvofen/mc/manager/BleLockManagerHelperOSImpl", DoNotGenerateAcw = true)]
    public class BleLockManagerHelperOSImpl : Java.Lang.Object, IBleLockManagerHelper, IJavaObject, IDisposable, IJavaPeerable {

        /// <summary>
        /// Shared lookup table for the Java class's constructor and methods, used by every call
        /// below.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/manager/BleLockManagerHelperOSImpl", typeof(BleLockManagerHelperOSImpl));

        /// <summary>
        /// Callback delegates, each built once on first request by its handler getter.
        /// </summary>
        private static Delegate cb_createScanner_Ljava_lang_String_;
        private static Delegate cb_getGenericAsyncBluetoothDeviceByAddress_Ljava_lang_String_;

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
        /// reference.
        /// </summary>
        protected BleLockManagerHelperOSImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe BleLockManagerHelperOSImpl(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string id = "(Landroid/content/Context;)V";

            // When a Java peer is already attached, no second Java object is created.
            if (Handle != IntPtr.Zero) {
                return;
            }

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null context is passed to Java as a null reference.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            // Passing GetType() creates a managed subclass's own Java peer class when there is
            // one.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(id, this, args);
            // Keeps the context wrapper alive until the Java constructor has used its handle.
            GC.KeepAlive(context);
        }

        /// <summary>
        /// Named in the Register attribute of CreateScanner and used when registering natives for a
        /// managed subclass.
        /// </summary>
        private static Delegate GetCreateScanner_Ljava_lang_String_Handler() {
            if (cb_createScanner_Ljava_lang_String_ == null) {
                cb_createScanner_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_CreateScanner_Ljava_lang_String_));
            }
            return cb_createScanner_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java; it wraps the this reference and the UUID string without taking
        /// ownership, then calls CreateScanner virtually.
        /// </summary>
        private static IntPtr n_CreateScanner_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_serviceUUID) {
            BleLockManagerHelperOSImpl self = Java.Lang.Object.GetObject<BleLockManagerHelperOSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string serviceUUID = JNIEnv.GetString(native_serviceUUID, JniHandleOwnership.DoNotTransfer);
            // Returns the scanner to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.CreateScanner(serviceUUID));
        }

        [Register("createScanner", "(Ljava/lang/String;)Lnet/selvofen/mc/ble/BleScanner;", "GetCreateScanner_Ljava_lang_String_Handler")]
        public virtual unsafe IBleScanner CreateScanner(string serviceUUID) {
            const string id = "createScanner.(Ljava/lang/String;)Lnet/selvofen/mc/ble/BleScanner;";

            // Local reference deleted in the finally block, including when the call throws.
            IntPtr nativeServiceUUID = JNIEnv.NewString(serviceUUID);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeServiceUUID);
                JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
                // Ownership of the returned local reference moves to the wrapper, so it is not
                // deleted here.
                return Java.Lang.Object.GetObject<IBleScanner>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally {
                JNIEnv.DeleteLocalRef(nativeServiceUUID);
            }
        }

        /// <summary>
        /// Named in the Register attribute of GetGenericAsyncBluetoothDeviceByAddress for native
        /// registration of managed overrides.
        /// </summary>
        private static Delegate GetGetGenericAsyncBluetoothDeviceByAddress_Ljava_lang_String_Handler() {
            if (cb_getGenericAsyncBluetoothDeviceByAddress_Ljava_lang_String_ == null) {
                cb_getGenericAsyncBluetoothDeviceByAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetGenericAsyncBluetoothDeviceByAddress_Ljava_lang_String_));
            }
            return cb_getGenericAsyncBluetoothDeviceByAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridges the Java call to the managed method: the address handle becomes a string and the
        /// device result becomes a local reference.
        /// </summary>
        private static IntPtr n_GetGenericAsyncBluetoothDeviceByAddress_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bluetoothAddress) {
            BleLockManagerHelperOSImpl self = Java.Lang.Object.GetObject<BleLockManagerHelperOSImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bluetoothAddress = JNIEnv.GetString(native_bluetoothAddress, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.GetGenericAsyncBluetoothDeviceByAddress(bluetoothAddress));
        }

        [Register("getGenericAsyncBluetoothDeviceByAddress", "(Ljava/lang/String;)Lnet/selvofen/mc/ble/GenericAsyncBluetoothDevice;", "GetGetGenericAsyncBluetoothDeviceByAddress_Ljava_lang_String_Handler")]
        public virtual unsafe IGenericAsyncBluetoothDevice GetGenericAsyncBluetoothDeviceByAddress(string bluetoothAddress) {
            const string id = "getGenericAsyncBluetoothDeviceByAddress.(Ljava/lang/String;)Lnet/selvofen/mc/ble/GenericAsyncBluetoothDevice;";

            // Local reference released in the finally block after the Java call.
            IntPtr nativeBluetoothAddress = JNIEnv.NewString(bluetoothAddress);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeBluetoothAddress);
                JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
                // The wrapper takes over the returned local reference.
                return Java.Lang.Object.GetObject<IGenericAsyncBluetoothDevice>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally {
                JNIEnv.DeleteLocalRef(nativeBluetoothAddress);
            }
        }
    }
}
