/*
 * Exposes three static Java helpers for bearer-token authentication to C#: wrapping an async HTTP
 * request executor with a token, getting a request interceptor for a token, and checking whether a
 * token string looks plausible. Each method turns its C# arguments into JNI values, calls the
 * static Java method through the shared peer-member table, and converts the result back into a
 * managed wrapper. Strings created for a call are released in finally blocks, so JNI local
 * references are freed even when the Java side throws. No state is kept between calls, and the
 * public constructor only creates a plain Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC
{
    [Register("net/selvofen/mc/HttpAuthUtils", DoNotGenerateAcw = true)]
    public class HttpAuthUtils : Java.Lang.Object
    {
        /// <summary>
        /// Peer-member table keyed by the Java class name; every lookup and invocation below
        /// resolves its method through it, with the __id string giving the name plus the JNI
        /// signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/HttpAuthUtils", typeof(HttpAuthUtils));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java instance that already exists; transfer says whether
        /// the wrapper takes over the given reference.
        /// </summary>
        protected HttpAuthUtils(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        [Register(".ctor", "()V", "")]
        public unsafe HttpAuthUtils()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle means this object is already bound to a Java instance, so a second
            // Java object is not created.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        [Register("applyBearerAuthentication", "(Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;Ljava/lang/String;)Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;", "")]
        public static unsafe Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor ApplyBearerAuthentication(Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor inner, string accessToken)
        {
            const string __id = "applyBearerAuthentication.(Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;Ljava/lang/String;)Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;";
            IntPtr native_accessToken = JNIEnv.NewString(accessToken);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null executor reaches Java as a null reference; otherwise its existing handle
                // is passed as-is, so no new local reference needs releasing.
                __args[0] = new JniArgumentValue((inner == null) ? IntPtr.Zero : ((Java.Lang.Object)inner).Handle);
                __args[1] = new JniArgumentValue(native_accessToken);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef makes the returned wrapper the owner of the local reference
                // produced by the call.
                return Java.Lang.Object.GetObject<Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_accessToken);
                // Keeps the managed executor reachable until Java returns, so its handle stays
                // valid for the whole call.
                GC.KeepAlive(inner);
            }
        }

        [Register("getBearerAuthenticationInterceptor", "(Ljava/lang/String;)Lnet/selvofen/mc/rest/HttpRequestInterceptor;", "")]
        public static unsafe Net.Selvofen.MC.Rest.IHttpRequestInterceptor GetBearerAuthenticationInterceptor(string accessToken)
        {
            const string __id = "getBearerAuthenticationInterceptor.(Ljava/lang/String;)Lnet/selvofen/mc/rest/HttpRequestInterceptor;";
            IntPtr native_accessToken = JNIEnv.NewString(accessToken);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_accessToken);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Java.Lang.Object.GetObject<Net.Selvofen.MC.Rest.IHttpRequestInterceptor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_accessToken);
            }
        }

        [Register("isBearerTokenPatternPlausible", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool IsBearerTokenPatternPlausible(string accessToken)
        {
            const string __id = "isBearerTokenPatternPlausible.(Ljava/lang/String;)Z";
            IntPtr native_accessToken = JNIEnv.NewString(accessToken);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_accessToken);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_accessToken);
            }
        }
    }
}
