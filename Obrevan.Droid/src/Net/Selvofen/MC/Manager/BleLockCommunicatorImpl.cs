/*
 * Lets managed code build and call the Java BLE lock communicator, and lets Java call back into
 * managed code. The constructor creates the Java peer from a server clock, a lock manager helper
 * and a service UUID. ExecuteCommandAsync forwards a Bluetooth address, a lock ID, a command
 * function and a cancellation token to Java's executeCommandAsync and returns its promise. When a
 * managed subclass overrides that method, Java reaches the override through the lazily built
 * callback delegate and its native bridge. All calls resolve the Java class and members through
 * one shared static JniPeerMembers table.
 */
using System;

using Android.Runtime;
using Java.Interop;

using Net.Selvofen.MC.Time;

using Com.Obrevan.Mobile.Concurrent;
using Com.Obrevan.Mobile.Ble;
using Com.Obrevan.Mobile.Utils;

namespace Net.Selvofen.MC.Manager {
    /// <summary>
    /// Binding of the Java class net.selvofen.mc.manager.BleLockCommunicatorImpl.
    /// </summary>
    [Register("net/selvofen/mc/manager/BleLockCommunicatorImpl", DoNotGenerateAcw = true)]
    public class BleLockCommunicatorImpl : Java.Lang.Object, IBleLockCommunicator, IJavaObject, IDisposable, IJavaPeerable {

        /// <summary>
        /// Shared by every constructor, field access and method call below to look up JNI IDs on
        /// the Java class once and reuse them.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/manager/BleLockCommunicatorImpl", typeof(BleLockCommunicatorImpl));

        /// <summary>
        /// Cached callback delegate, built on first request by its handler getter and kept for
        /// later registrations.
        /// </summary>
        private static Delegate cb_executeCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_;

        /// <summary>
        /// Reads and writes the Java static boolean field DEBUG; the ".Z" suffix is the JNI type
        /// descriptor for boolean.
        /// </summary>
        [Register("DEBUG")]
        public static bool Debug {
            get {
                const string id = "DEBUG.Z";
                return _members.StaticFields.GetBooleanValue(id);
            }
            set {
                const string id = "DEBUG.Z";
                _members.StaticFields.SetValue(id, value);
            }
        }

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Tells the Android runtime which Java class this binding maps to, so method calls
        /// dispatch virtually only for managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// over the given reference.
        /// </summary>
        protected BleLockCommunicatorImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Creates a new communicator.
        /// </summary>
        /// <param name="serverClock">Server clock.</param>
        /// <param name="helper">Lock manager helper.</param>
        /// <param name="serviceUUID">Bluetooth service UUID.</param>
        [Register(".ctor", "(Lnet/selvofen/mc/time/ServerClock;Lnet/selvofen/mc/manager/BleLockManagerHelper;Ljava/lang/String;)V", "")]
        public unsafe BleLockCommunicatorImpl(ServerClock serverClock, IBleLockManagerHelper helper, string serviceUUID) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // JNI constructor signature, matched against the Java class when the instance is
            // created.
            const string id = "(Lnet/selvofen/mc/time/ServerClock;Lnet/selvofen/mc/manager/BleLockManagerHelper;Ljava/lang/String;)V";

            // When a Java peer is already attached to this instance, no second Java object is
            // created.
            if (Handle != IntPtr.Zero) {
                return;
            }

            // The Java string is a local reference, so the finally block deletes it once the
            // constructor call is done.
            IntPtr nativeServiceUUID = JNIEnv.NewString(serviceUUID);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(serverClock == null ? IntPtr.Zero : serverClock.Handle);
                // A non-null helper must derive from Java.Lang.Object, because its handle is read
                // through that cast.
                args[1] = new JniArgumentValue(helper == null ? IntPtr.Zero : ((Java.Lang.Object)helper).Handle);
                args[2] = new JniArgumentValue(nativeServiceUUID);
                // Passing GetType() lets a managed subclass get an instance of its own Java peer
                // class rather than the base class.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(id, GetType(), args);
                // The wrapper takes ownership of the local reference before the Java constructor
                // runs in FinishCreateInstance.
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(id, this, args);
            }
            finally {
                JNIEnv.DeleteLocalRef(nativeServiceUUID);
                // Keeps the managed wrappers alive until the JNI calls return, so their handles
                // are not released in the middle of the call.
                GC.KeepAlive(serverClock);
                GC.KeepAlive(helper);
            }
        }

        /// <summary>
        /// Enables or disables debug logging.
        /// </summary>
        /// <param name="enable">Whether debug logging is enabled.</param>
        [Register("enableDebugLogging", "(Z)V", "")]
        public static unsafe void EnableDebugLogging(bool enable) {
            // Static call, so it changes logging for the whole Java class rather than one
            // instance.
            const string id = "enableDebugLogging.(Z)V";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(enable);
            _members.StaticMethods.InvokeVoidMethod(id, args);
        }

        /// <summary>
        /// Named in the Register attribute of ExecuteCommandAsync; the runtime calls it when
        /// registering natives for a managed subclass.
        /// </summary>
        private static Delegate GetExecuteCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler() {
            if (cb_executeCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null) {
                cb_executeCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_ExecuteCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_));
            }
            return cb_executeCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// Entry point Java uses to call the managed method: it wraps each handle without taking
        /// ownership and dispatches virtually.
        /// </summary>
        private static IntPtr n_ExecuteCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_bluetoothAddress, IntPtr native_physicalLockId, IntPtr native_commandFunc, IntPtr native_cancellationToken) {
            // Looks up the managed instance behind the Java this reference, so an override in a
            // subclass runs.
            BleLockCommunicatorImpl self = Java.Lang.Object.GetObject<BleLockCommunicatorImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bluetoothAddress = JNIEnv.GetString(native_bluetoothAddress, JniHandleOwnership.DoNotTransfer);
            string physicalLockId = JNIEnv.GetString(native_physicalLockId, JniHandleOwnership.DoNotTransfer);
            IFunc1 commandFunc = Java.Lang.Object.GetObject<IFunc1>(native_commandFunc, JniHandleOwnership.DoNotTransfer);
            ICancellationToken cancellationToken = Java.Lang.Object.GetObject<ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            // The returned promise is handed back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.ExecuteCommandAsync(bluetoothAddress, physicalLockId, commandFunc, cancellationToken));
        }

        /// <summary>
        /// Executes the given command function against a lock.
        /// </summary>
        /// <param name="bluetoothAddress">Bluetooth address.</param>
        /// <param name="physicalLockId">Physical lock ID.</param>
        /// <param name="commandFunc">Command func.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Promise containing the result</returns>
        [Register("executeCommandAsync", "(Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/utils/Func1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteCommandAsync_Ljava_lang_String_Ljava_lang_String_Lcom_obrevan_mobile_utils_Func1_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        [JavaTypeParameters(new string[] { "TOut" })]
        public virtual unsafe IPromise ExecuteCommandAsync(string bluetoothAddress, string physicalLockId, IFunc1 commandFunc, ICancellationToken cancellationToken) {
            // The method is generic in Java over TOut, so the promise type is erased to Promise in
            // the signature.
            const string id = "executeCommandAsync.(Ljava/lang/String;Ljava/lang/String;Lcom/obrevan/mobile/utils/Func1;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";

            // Both strings become local references that the finally block deletes whether or not
            // the call throws.
            IntPtr nativeBluetoothAddress = JNIEnv.NewString(bluetoothAddress);
            IntPtr nativePhysicalLockId = JNIEnv.NewString(physicalLockId);
            IPromise result;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeBluetoothAddress);
                args[1] = new JniArgumentValue(nativePhysicalLockId);
                // A null command function or token becomes a null Java reference; any non-null one
                // must derive from Java.Lang.Object.
                args[2] = new JniArgumentValue(commandFunc == null ? IntPtr.Zero : ((Java.Lang.Object)commandFunc).Handle);
                args[3] = new JniArgumentValue(cancellationToken == null ? IntPtr.Zero : ((Java.Lang.Object)cancellationToken).Handle);
                JniObjectReference reference = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
                // The wrapper takes ownership of the returned local reference, so no separate
                // delete is needed.
                result = Java.Lang.Object.GetObject<IPromise>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally {
                JNIEnv.DeleteLocalRef(nativeBluetoothAddress);
                JNIEnv.DeleteLocalRef(nativePhysicalLockId);
            }
            // Keeps the command function and token reachable until Java has received their
            // handles.
            GC.KeepAlive(commandFunc);
            GC.KeepAlive(cancellationToken);
            return result;
        }
    }
}
