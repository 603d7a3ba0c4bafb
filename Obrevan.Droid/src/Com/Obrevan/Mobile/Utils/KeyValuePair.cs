/*
 * Lets managed code create a Java key-value object and read its key and value, and lets Java read
 * them back from a managed subclass. Calls from C# go through the shared _members table to the
 * Java methods. Calls from Java arrive at the static n_ handlers, which find the managed peer and
 * read its property. Local references made for a call are released before it returns, and returned
 * references are owned by the wrappers that receive them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obrevan.Mobile.Utils 
{
    [global::Android.Runtime.Register ("com/obrevan/mobile/utils/KeyValuePair", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string[] { "TKey", "TValue" })]
    public class KeyValuePair : global::Java.Lang.Object {
        // Caches the Java class and method IDs for this type, so every constructor and getter
        // below looks up its Java member here by name and signature.
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/utils/KeyValuePair", typeof (KeyValuePair));
        static Delegate cb_getKey;
        static Delegate cb_getValue;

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

        // Used by the runtime to wrap a Java instance that already exists. The transfer argument
        // says whether this wrapper takes over the given reference.
        protected KeyValuePair (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
        public unsafe KeyValuePair (Java.Lang.Object key, Java.Lang.Object value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java side built this object and is only attaching its
            // managed peer, so a second Java instance must not be created.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_key = JNIEnv.ToLocalJniHandle (key);
            IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_key);
                __args [1] = new JniArgumentValue (native_value);
                // GetType() rather than typeof(KeyValuePair) lets a managed subclass be created as
                // its own Java type. The handle is set before FinishCreateInstance runs the Java
                // constructor, so any call back into managed overrides during construction finds
                // this peer.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
            } finally {
                // Frees the temporary local references even when construction throws. KeepAlive
                // holds key and value reachable until the JNI call is done with their handles.
                JNIEnv.DeleteLocalRef (native_key);
                JNIEnv.DeleteLocalRef (native_value);
                GC.KeepAlive (key);
                GC.KeepAlive (value);
            }
        }

        public virtual unsafe Java.Lang.Object Key {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.utils']/class[@name='KeyValuePair']/method[@name='getKey' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getKey", "()Ljava/lang/Object;", "GetGetKeyHandler")]
            get {
                const string __id = "getKey.()Ljava/lang/Object;";
            
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the result, which is
                // either an existing peer or a new wrapper. A null Java result gives null.
                return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static Delegate GetGetKeyHandler ()
        {
            // The Register attribute on Key names this method, so the runtime asks it for the
            // delegate when a managed subclass overrides Key and Java must call into managed code.
            if (cb_getKey == null)
                cb_getKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKey);
            return cb_getKey;
        }

        static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.KeyValuePair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Key);
        }

        public virtual unsafe Java.Lang.Object Value {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.utils']/class[@name='KeyValuePair']/method[@name='getValue' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
            get {
                const string __id = "getValue.()Ljava/lang/Object;";
            
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static Delegate GetGetValueHandler ()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
            return cb_getValue;
        }

        static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
        {
            // Java keeps ownership of native__this, hence DoNotTransfer. The property read may
            // reach a managed override, and its result goes back as a new local reference.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.KeyValuePair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Value);
        }

    }
}
