/*
 * Wraps a Java object holding a lock identifier, a revocation-list serial number and the list's
 * raw bytes, so .NET code can read and write them. Each managed getter or setter calls the
 * matching Java method through _members, converting strings and byte arrays to and from JNI local
 * references and freeing those references afterwards. The opposite path runs through the n_
 * callbacks, which Java reaches by way of delegates that the Get…Handler methods build on first
 * request. The public constructor creates the Java instance itself, while the protected one only
 * wraps a reference that already exists.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Net.Selvofen.MC.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='RevocationListDto']"
    [global::Android.Runtime.Register("net/selvofen/mc/model/RevocationListDto", DoNotGenerateAcw = true)]
    public class RevocationListDto : global::Java.Lang.Object {
        /// <summary>
        /// Cached callback delegate shared by all instances; it stays null until
        /// GetGetLockIdHandler first runs.
        /// </summary>
        static Delegate cb_getLockId;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on the first request and returns the same one after that; the
        /// Register attribute on LockId names this method as its connector.
        /// </summary>
        static Delegate GetGetLockIdHandler ()
        {
            if (cb_getLockId == null)
                cb_getLockId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLockId);
            return cb_getLockId;
        }

        static IntPtr n_GetLockId (IntPtr jnienv, IntPtr native__this)
        {
            // NewString makes a new Java string as a local reference, which becomes the return
            // value of the Java call; DoNotTransfer leaves ownership of the incoming this
            // reference with Java.
            return JNIEnv.NewString (GetObject<RevocationListDto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LockId);
        }
#pragma warning restore 0169

        static Delegate cb_setLockId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetLockId_Ljava_lang_String_Handler ()
        {
            if (cb_setLockId_Ljava_lang_String_ == null)
                cb_setLockId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLockId_Ljava_lang_String_);
            return cb_setLockId_Ljava_lang_String_;
        }

        static void n_SetLockId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lockId)
        {
            // Finds the managed peer for the Java object without taking ownership of the caller's
            // reference.
            RevocationListDto __this = global::Java.Lang.Object.GetObject<RevocationListDto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string lockId = JNIEnv.GetString (native_lockId, JniHandleOwnership.DoNotTransfer);
            __this.LockId = lockId;
        }
#pragma warning restore 0169

        public virtual unsafe string LockId {
            [Register ("getLockId", "()Ljava/lang/String;", "GetGetLockIdHandler")]
            get {
                const string __id = "getLockId.()Ljava/lang/String;";
                
                var __jobj = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to GetString, which releases
                // it once the managed string has been built.
                return JNIEnv.GetString (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setLockId", "(Ljava/lang/String;)V", "GetSetLockId_Ljava_lang_String_Handler")]
            set {
                const string __id = "setLockId.(Ljava/lang/String;)V";
                // A new local reference that only this setter owns, so the finally block must
                // delete it.
                IntPtr native_lockId = JNIEnv.NewString (value);
                try {
                    // One stack slot holds the string handle; it is valid only for the duration of
                    // this call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_lockId);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Runs even when the Java setter throws, so repeated calls cannot fill the
                    // local reference table.
                    JNIEnv.DeleteLocalRef (native_lockId);
                }
            }
        }

        static Delegate cb_getRclSerialNo;
#pragma warning disable 0169
        static Delegate GetGetRclSerialNoHandler ()
        {
            if (cb_getRclSerialNo == null)
                cb_getRclSerialNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRclSerialNo);
            return cb_getRclSerialNo;
        }

        static long n_GetRclSerialNo (IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<RevocationListDto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RclSerialNo;
        }
#pragma warning restore 0169

        static Delegate cb_setRclSerialNo_J;
#pragma warning disable 0169
        static Delegate GetSetRclSerialNo_JHandler ()
        {
            if (cb_setRclSerialNo_J == null)
                cb_setRclSerialNo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetRclSerialNo_J);
            return cb_setRclSerialNo_J;
        }

        static void n_SetRclSerialNo_J (IntPtr jnienv, IntPtr native__this, long rclSerialNo)
        {
            GetObject<RevocationListDto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RclSerialNo = rclSerialNo;
        }
#pragma warning restore 0169

        public virtual unsafe long RclSerialNo {
            [Register ("getRclSerialNo", "()J", "GetGetRclSerialNoHandler")]
            get {
                const string __id = "getRclSerialNo.()J";
                
                // Java long maps directly to C# long, so no reference has to be freed here.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }
            [Register ("setRclSerialNo", "(J)V", "GetSetRclSerialNo_JHandler")]
            set {
                const string __id = "setRclSerialNo.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The value is passed as a primitive, which is why this setter needs no
                // try/finally.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate cb_getRcl;
#pragma warning disable 0169
        static Delegate GetGetRclHandler ()
        {
            if (cb_getRcl == null)
                cb_getRcl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRcl);
            return cb_getRcl;
        }

        static IntPtr n_GetRcl (IntPtr jnienv, IntPtr native__this)
        {
            // NewArray copies the managed bytes into a new Java byte[] and returns it to Java as a
            // local reference.
            return JNIEnv.NewArray (GetObject<RevocationListDto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRcl ());
        }
#pragma warning restore 0169

        [Register ("getRcl", "()[B", "GetGetRclHandler")]
        public virtual unsafe byte[] GetRcl ()
        {
            const string __id = "getRcl.()[B";
            
            var __jobj = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return (byte[]) JNIEnv.GetArray (__jobj.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static Delegate cb_setRcl_arrayB;
#pragma warning disable 0169
        static Delegate GetSetRcl_arrayBHandler ()
        {
            if (cb_setRcl_arrayB == null)
                cb_setRcl_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRcl_arrayB);
            return cb_setRcl_arrayB;
        }

        static void n_SetRcl_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_rcl)
        {
            RevocationListDto __this = global::Java.Lang.Object.GetObject<RevocationListDto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Makes a managed copy of the Java array; the Java caller still owns native_rcl.
            byte[] rcl = (byte[]) JNIEnv.GetArray (native_rcl, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetRcl (rcl);
            // Copies back whatever the managed SetRcl did to the bytes, so the Java caller's array
            // matches the managed copy.
            if (rcl != null)
                JNIEnv.CopyArray (rcl, native_rcl);
        }
#pragma warning restore 0169

        [Register ("setRcl", "([B)V", "GetSetRcl_arrayBHandler")]
        public virtual unsafe void SetRcl (byte[] rcl)
        {
            const string __id = "setRcl.([B)V";
            // The Java method gets a copy of rcl, not the managed array itself.
            IntPtr native_rcl = JNIEnv.NewArray (rcl);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_rcl);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                if (rcl != null) {
                    // Copies the Java array back into rcl, so any change the Java setRcl makes in
                    // place shows up in the caller's array.
                    JNIEnv.CopyArray (native_rcl, rcl);
                    JNIEnv.DeleteLocalRef (native_rcl);
                    // Keeps rcl reachable until the copy-back has finished.
                    GC.KeepAlive (rcl);
                }
            }
        }

        /// <summary>
        /// One lookup of the Java class, shared by every instance; each call selects its method by
        /// a "name.signature" id such as "getRcl.()[B".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/model/RevocationListDto", typeof (RevocationListDto));
        internal static new IntPtr class_ref {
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
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states whether this wrapper takes over the given
        /// reference.
        /// </summary>
        protected RevocationListDto (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.model']/class[@name='RevocationListDto']/constructor[@name='RevocationListDto' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe RevocationListDto () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java instance is already bound to this peer, so creating
            // another one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // GetType() is passed so that a managed subclass gets its own Java class allocated,
            // not the base class.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // The handle must be bound before FinishCreateInstance runs the Java constructor, so
            // the Java object already has its managed peer during that call.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

    }
}
