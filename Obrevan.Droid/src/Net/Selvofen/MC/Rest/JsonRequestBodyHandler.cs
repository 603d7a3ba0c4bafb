/*
 * Binds the Java class JsonRequestBodyHandler, a request body handler that reports a content type
 * and serializes an object into a byte array. Managed callers reach its Java methods through
 * virtual dispatch on the peer member table, so Java overrides run. A managed subclass that
 * overrides ContentType or Serialize is reached from Java through the n_ callbacks, which convert
 * between Java and managed values. The public constructor creates the Java peer unless a handle is
 * already present.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Net.Selvofen.MC.Rest
{
    [Register("net/selvofen/mc/rest/JsonRequestBodyHandler", DoNotGenerateAcw = true)]
    public class JsonRequestBodyHandler : Object, RestHandlerImpl.IRequestBodyHandler
    {
        /// <summary>
        /// Peer member table for the Java class; the constructor and both methods invoke Java
        /// through it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("net/selvofen/mc/rest/JsonRequestBodyHandler", typeof(JsonRequestBodyHandler));

        /// <summary>
        /// Callback delegates shared by all instances, each built on first request.
        /// </summary>
        private static Delegate cb_getContentType;

        private static Delegate cb_serialize_Ljava_lang_Object_;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when a managed wrapper is needed for a Java object that already exists; the given
        /// reference is adopted according to transfer.
        /// </summary>
        protected JsonRequestBodyHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe JsonRequestBodyHandler() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the Java object exists and no new one is created.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass get its own Java class. SetHandle adopts
            // the new local reference before FinishCreateInstance runs the Java constructor.
            var __id = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        private static Delegate GetGetContentTypeHandler()
        {
            if (cb_getContentType == null)
                cb_getContentType = JNINativeWrapper.CreateDelegate(
                    (Func<IntPtr, IntPtr, IntPtr>) n_GetContentType);

            return cb_getContentType;
        }

        /// <summary>
        /// Converts the managed ContentType into a new Java string, a local reference that is
        /// returned to Java.
        /// </summary>
        private static IntPtr n_GetContentType(IntPtr jnienv, IntPtr native__this)
        {
            var __this =
                GetObject<JsonRequestBodyHandler>(jnienv, native__this,
                    JniHandleOwnership.DoNotTransfer);

            return JNIEnv.NewString(__this.ContentType);
        }

        public virtual unsafe string ContentType
        {
            [Register("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler")]
            get
            {
                // Virtual invocation, so an override in a Java subclass is the one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getContentType.()Ljava/lang/String;",
                    this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetSerialize_Ljava_lang_Object_Handler()
        {
            if (cb_serialize_Ljava_lang_Object_ == null)
                cb_serialize_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(
                    (Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Serialize_Ljava_lang_Object_);

            return cb_serialize_Ljava_lang_Object_;
        }

        /// <summary>
        /// Wraps the input without taking ownership, calls the managed Serialize and copies the
        /// result into a new Java byte array.
        /// </summary>
        private static IntPtr n_Serialize_Ljava_lang_Object_(IntPtr jnienv,
            IntPtr native__this, IntPtr native_input)
        {
            var __this =
                GetObject<JsonRequestBodyHandler>(jnienv, native__this,
                    JniHandleOwnership.DoNotTransfer);

            var input = GetObject<Object>(native_input, JniHandleOwnership.DoNotTransfer);

            var __ret = __this.Serialize(input);
            return JNIEnv.NewArray(__ret);
        }

        /// <summary>
        /// The Java method is generic in T; on this side its parameter is a plain Object.
        /// </summary>
        [Register("serialize", "(Ljava/lang/Object;)[B", "GetSerialize_Ljava_lang_Object_Handler")]
        [JavaTypeParameters(new[] { "T" })]
        public virtual unsafe byte[] Serialize(Object input)
        {
            // A new local reference for the input, deleted in the finally block whether or not the
            // call throws.
            var native_input = JNIEnv.ToLocalJniHandle(input);
            byte[] __ret;
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_input);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("serialize.(Ljava/lang/Object;)[B",
                    this, __args);
                // The Java byte array is copied into a managed array, and its local reference is
                // released through TransferLocalRef.
                __ret = (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_input);
            }

            // Keeps input reachable until the Java call has finished, so its peer cannot be
            // collected while Java is still using the handle.
            GC.KeepAlive(input);
            return __ret;
        }
    }
}
