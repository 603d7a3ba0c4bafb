/*
 * Lets managed code call executeRequest on a Java object that implements the Java
 * HttpRequestExecutor interface through JNI. It also supplies the native callback through which
 * Java reaches a managed implementation of the same interface. The constructor checks the handle's
 * Java type, then keeps the instance's runtime class as a global reference. ExecuteRequest uses
 * that class to look up and cache the method ID on its first call. Arguments leave as raw handles,
 * and the returned local reference is handed to a wrapper that takes ownership of it. Dispose
 * frees the class reference before the base object is disposed.
 */
using System;
using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Net.Selvofen.MC.Rest
{
    [Register("net/selvofen/mc/rest/HttpRequestExecutor", DoNotGenerateAcw = true)]
    internal class IHttpRequestExecutorInvoker : Object, IHttpRequestExecutor
    {
        /// <summary>
        /// Peer member table keyed by the Java interface name; it backs JniPeerMembers and
        /// ThresholdType, and gives Validate the class handle it checks against.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("net/selvofen/mc/rest/HttpRequestExecutor",
                typeof(IHttpRequestExecutorInvoker));

        /// <summary>
        /// Global reference to the wrapped instance's concrete class, not the interface; it is set
        /// in the constructor and is zero after Dispose.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// Callback delegate shared by all instances, created lazily the first time the runtime
        /// asks for the handler.
        /// </summary>
        private static Delegate cb_executeRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_;

        /// <summary>
        /// Method ID cached per wrapper instance, because it is resolved against that instance's
        /// own class_ref.
        /// </summary>
        private IntPtr id_executeRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_;

        private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public static new IHttpRequestExecutor GetObject(IntPtr handle,
            JniHandleOwnership transfer)
        {
            return GetObject<IHttpRequestExecutor>(handle, transfer);
        }

        /// <summary>
        /// Runs in the base initializer, before ownership is taken, so a handle of the wrong Java
        /// type throws InvalidCastException naming both classes and no wrapper is built.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format(
                    "Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle),
                    "net.selvofen.mc.rest.HttpRequestExecutor"));

            return handle;
        }

        /// <summary>
        /// Resetting class_ref to zero after the delete means a second Dispose call skips
        /// DeleteGlobalRef instead of deleting the same reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);

            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The local class reference is promoted to a global one and then deleted, so the class
        /// stays usable across calls without holding a slot in the local reference table.
        /// </summary>
        public IHttpRequestExecutorInvoker(IntPtr handle,
            JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            var localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        /// <summary>
        /// Builds the callback delegate once through JNINativeWrapper.CreateDelegate and then
        /// returns the cached one on every later request.
        /// </summary>
        private static Delegate GetExecuteRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_executeRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_executeRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate(
                    (Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_);

            return cb_executeRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// Java calls this when executeRequest runs on a managed implementation. Both arguments are
        /// wrapped with DoNotTransfer because Java still owns those references. The response goes
        /// back as a new local reference, or zero for null.
        /// </summary>
        private static IntPtr
            n_ExecuteRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_(
                IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this =
                GetObject<IHttpRequestExecutor>(jnienv, native__this,
                    JniHandleOwnership.DoNotTransfer);

            var p0 =
                (HttpRequest) GetObject<HttpRequest>(native_p0,
                    JniHandleOwnership.DoNotTransfer);

            var p1 =
                (ICancellationToken) GetObject<ICancellationToken>(native_p1,
                    JniHandleOwnership.DoNotTransfer);

            var __ret = __this.ExecuteRequest(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        public unsafe HttpResponse ExecuteRequest(HttpRequest p0, ICancellationToken p1)
        {
            // Looks up the method on first use only; later calls reuse the cached ID.
            if (id_executeRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_ == IntPtr.Zero)
                id_executeRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNIEnv.GetMethodID(class_ref,
                    "executeRequest",
                    "(Lnet/selvofen/mc/rest/HttpRequest;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lnet/selvofen/mc/rest/HttpResponse;");

            // A null argument is passed as a zero handle, which Java receives as null.
            var __args = stackalloc JValue[2];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((Object) p1).Handle);
            // TransferLocalRef gives the returned local reference to the new wrapper, so nothing
            // else deletes it; a null result comes back as null.
            return (HttpResponse) GetObject<HttpResponse>(
                JNIEnv.CallObjectMethod(Handle,
                    id_executeRequest_Lnet_selvofen_mc_rest_HttpRequest_Lcom_obrevan_mobile_concurrent_CancellationToken_, __args),
                JniHandleOwnership.TransferLocalRef);
        }
    }
}
