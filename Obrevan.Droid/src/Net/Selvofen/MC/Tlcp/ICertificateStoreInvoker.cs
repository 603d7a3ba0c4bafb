/*
 * Wraps a Java object implementing the CertificateStore interface so managed code can call
 * readSymmetricKey on it, and routes Java calls of that method into a managed implementation. The
 * constructor first checks that the handle's class implements the interface. It then keeps a
 * global reference to the object's concrete class, which ThresholdClass and the method-id lookup
 * both use until Dispose frees it. In both directions, the byte array argument is marshalled in
 * and its contents are copied back after the call.
 */
using System;
using Android.Runtime;
using Net.Selvofen.MC.Model;

namespace Net.Selvofen.MC.Tlcp
{
    [global::Android.Runtime.Register ("net/selvofen/mc/tlcp/CertificateStore", DoNotGenerateAcw=true)]
    internal class ICertificateStoreInvoker : global::Java.Lang.Object, global::Net.Selvofen.MC.Tlcp.ICertificateStore {

        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/tlcp/CertificateStore", typeof (ICertificateStoreInvoker));

        /// <summary>
        /// Holds a global reference to the wrapped object's own class, not the interface. It is set
        /// once in the constructor and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        public static ICertificateStore GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ICertificateStore> (handle, transfer)!;
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Rejects a handle whose Java object is not an instance of the interface, before the
            // base constructor stores it.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "net.selvofen.mc.tlcp.CertificateStore"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Frees the global class reference; zeroing the field afterward keeps a second Dispose
            // from deleting it again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ICertificateStoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current native
            // frame. It is therefore promoted to a global reference, and the local one is
            // released.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate? cb_readSymmetricKey_arrayB;

        static Delegate GetReadSymmetricKey_arrayBHandler()
        {
            // The delegate is created on the first request and reused. Keeping it in a static
            // field keeps it reachable while Java holds the native callback.
            if (cb_readSymmetricKey_arrayB == null)
                cb_readSymmetricKey_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ReadSymmetricKey_arrayB);
            return cb_readSymmetricKey_arrayB;
        }

        static IntPtr n_ReadSymmetricKey_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Tlcp.ICertificateStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java byte array is copied into a new managed array. After the managed
            // implementation runs, any changes it made are copied back into the Java array so the
            // Java caller sees them.
            var p0 = (byte[]?)JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = JNIEnv.ToLocalJniHandle(__this.ReadSymmetricKey(p0!));
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }

        IntPtr id_readSymmetricKey_arrayB;
        public unsafe SymmetricKey? ReadSymmetricKey(byte[]? p0)
        {
            // The method id is looked up against the object's concrete class on the first call and
            // then cached in this instance.
            if (id_readSymmetricKey_arrayB == IntPtr.Zero)
                id_readSymmetricKey_arrayB = JNIEnv.GetMethodID(class_ref, "readSymmetricKey", "([B)Lnet/selvofen/mc/model/SymmetricKey;");
            IntPtr native_p0 = JNIEnv.NewArray(p0!);
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (native_p0);
            var __ret = Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.SymmetricKey>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readSymmetricKey_arrayB, __args), JniHandleOwnership.TransferLocalRef);
            // The callee may modify the Java array, so its contents are copied back into p0 before
            // the local reference is deleted. A 16-byte p0 gets the same 16 positions back,
            // changed or not.
            if (p0 != null) {
                JNIEnv.CopyArray(native_p0, p0);
                JNIEnv.DeleteLocalRef(native_p0);
            }
            return __ret;
        }
    }
}
