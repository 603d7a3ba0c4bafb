/*
 * Lets managed code call intercept on a Java object that implements the Java
 * HttpRequestInterceptor interface. It also lets Java call a managed implementation through a
 * registered native callback. Interception takes one request and returns a request, which may be a
 * different object. As with the other invokers, the constructor validates the Java type and keeps
 * a global reference to the instance's class. The intercept method ID is looked up against that
 * class on first use and cached. Dispose frees the global reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Net.Selvofen.MC.Rest
{
    [Register("net/selvofen/mc/rest/HttpRequestInterceptor", DoNotGenerateAcw = true)]
    internal class IHttpRequestInterceptorInvoker : Object, IHttpRequestInterceptor
    {
        /// <summary>
        /// Peer member table for the Java interface; its class handle is what Validate tests
        /// incoming handles against.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("net/selvofen/mc/rest/HttpRequestInterceptor",
                typeof(IHttpRequestInterceptorInvoker));

        /// <summary>
        /// Global reference to the instance's concrete class; zero once disposed.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// Delegate shared by every instance and built only on first request.
        /// </summary>
        private static Delegate cb_intercept_Lnet_selvofen_mc_rest_HttpRequest_;

        /// <summary>
        /// Per-instance cached method ID, zero until the first Intercept call.
        /// </summary>
        private IntPtr id_intercept_Lnet_selvofen_mc_rest_HttpRequest_;

        private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public static new IHttpRequestInterceptor GetObject(IntPtr handle,
            JniHandleOwnership transfer)
        {
            return GetObject<IHttpRequestInterceptor>(handle, transfer);
        }

        /// <summary>
        /// Rejects a handle whose Java object does not implement the interface, before the base
        /// constructor adopts it.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format(
                    "Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle),
                    "net.selvofen.mc.rest.HttpRequestInterceptor"));

            return handle;
        }

        /// <summary>
        /// Clearing class_ref after the delete keeps repeated Dispose calls from deleting it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);

            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The class local reference is made global and then deleted right away, so only the global
        /// reference remains.
        /// </summary>
        public IHttpRequestInterceptorInvoker(IntPtr handle,
            JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            var localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        private static Delegate GetIntercept_Lnet_selvofen_mc_rest_HttpRequest_Handler()
        {
            if (cb_intercept_Lnet_selvofen_mc_rest_HttpRequest_ == null)
                cb_intercept_Lnet_selvofen_mc_rest_HttpRequest_ = JNINativeWrapper.CreateDelegate(
                    (Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Intercept_Lnet_selvofen_mc_rest_HttpRequest_);

            return cb_intercept_Lnet_selvofen_mc_rest_HttpRequest_;
        }

        /// <summary>
        /// Java-to-managed entry point. The request is wrapped without taking ownership, and the
        /// managed result is returned as a new local reference that Java then owns.
        /// </summary>
        private static IntPtr n_Intercept_Lnet_selvofen_mc_rest_HttpRequest_(IntPtr jnienv,
            IntPtr native__this, IntPtr native_p0)
        {
            var __this =
                GetObject<IHttpRequestInterceptor>(jnienv, native__this,
                    JniHandleOwnership.DoNotTransfer);

            var p0 =
                (HttpRequest) GetObject<HttpRequest>(native_p0,
                    JniHandleOwnership.DoNotTransfer);

            var __ret = __this.Intercept(p0);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        public unsafe HttpRequest Intercept(HttpRequest p0)
        {
            if (id_intercept_Lnet_selvofen_mc_rest_HttpRequest_ == IntPtr.Zero)
                id_intercept_Lnet_selvofen_mc_rest_HttpRequest_ = JNIEnv.GetMethodID(class_ref, "intercept",
                    "(Lnet/selvofen/mc/rest/HttpRequest;)Lnet/selvofen/mc/rest/HttpRequest;");

            // A null request is sent as a zero handle, so Java sees null.
            var __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // The wrapper takes over the returned local reference; if Java returns null, the
            // result is null.
            return (HttpRequest) GetObject<HttpRequest>(
                JNIEnv.CallObjectMethod(Handle, id_intercept_Lnet_selvofen_mc_rest_HttpRequest_, __args),
                JniHandleOwnership.TransferLocalRef);
        }
    }
}
