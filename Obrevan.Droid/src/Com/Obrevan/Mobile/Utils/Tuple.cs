/*
 * Lets managed code create a Java pair of two positional values and read Value1 and Value2 from
 * it, and lets Java read those values from a managed subclass. Construction and the getters call
 * into Java through _members, and the n_ handlers route Java's calls back to the managed
 * properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obrevan.Mobile.Utils
{
    [Register ("com/obrevan/mobile/utils/Tuple", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters (new string[] { "T1", "T2" })]
    public class Tuple : global::Java.Lang.Object {
        // Lookup table for the Java class and its method IDs, keyed by the name-and-signature
        // strings used below.
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/utils/Tuple", typeof (Tuple));
        // Both delegate caches start null and are each filled once by their Get...Handler method.
        static Delegate cb_getValue1;
        static Delegate cb_getValue2;

        internal static new IntPtr class_ref {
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

        // Wraps a reference to an existing Java pair; no Java constructor runs on this path.
        protected Tuple (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
        public unsafe Tuple (Java.Lang.Object value1, Java.Lang.Object value2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means Java already created the object and this call only attaches
            // the managed side, so building another Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Each value becomes a temporary local reference that must be deleted, and the finally
            // block below does that on both normal and failing paths.
            IntPtr native_value1 = JNIEnv.ToLocalJniHandle (value1);
            IntPtr native_value2 = JNIEnv.ToLocalJniHandle (value2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_value1);
                __args [1] = new JniArgumentValue (native_value2);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;)V", this.GetType (), __args);
                // TransferLocalRef gives the new object's local reference to this wrapper before
                // the Java constructor runs, so callbacks during construction reach this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_value1);
                JNIEnv.DeleteLocalRef (native_value2);
                // Holds value1 and value2 reachable until the JNI call no longer needs their
                // handles.
                GC.KeepAlive (value1);
                GC.KeepAlive (value2);
            }
        }

        public virtual unsafe Java.Lang.Object Value1 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.utils']/class[@name='Tuple']/method[@name='getValue1' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getValue1", "()Ljava/lang/Object;", "GetGetValue1Handler")]
            get {
                const string __id = "getValue1.()Ljava/lang/Object;";

                // The id is the cache key for the method ID, so the Java lookup by name and
                // signature happens on first use only.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned value may be any Java object. It is wrapped as Java.Lang.Object,
                // and a null result gives null.
                return global::Java.Lang.Object.GetObject<Java.Lang.Object > (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static Delegate GetGetValue1Handler() {
            // Requested by the runtime, through the name in the Register attribute, when a managed
            // subclass overrides Value1.
            if (cb_getValue1 == null)
                cb_getValue1 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetValue1);
            return cb_getValue1;
        }

        static IntPtr n_GetValue1(IntPtr jnienv, IntPtr native__this) {
            // Runs when Java calls getValue1 on a managed subclass. It finds the peer without
            // taking Java's reference, reads Value1, and returns a new local reference.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.Tuple >(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value1);
        }

        public virtual unsafe Java.Lang.Object Value2 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.utils']/class[@name='Tuple']/method[@name='getValue2' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getValue2", "()Ljava/lang/Object;", "GetGetValue2Handler")]
            get {
                const string __id = "getValue2.()Ljava/lang/Object;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<Java.Lang.Object > (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static Delegate GetGetValue2Handler() {
            if (cb_getValue2 == null)
                cb_getValue2 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetValue2);
            return cb_getValue2;
        }

        static IntPtr n_GetValue2(IntPtr jnienv, IntPtr native__this) {
            // Mirrors the Value1 path for the second value.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.Tuple >(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value2);
        }

    }
}
