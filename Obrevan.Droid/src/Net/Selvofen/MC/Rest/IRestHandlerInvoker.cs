/*
 * Lets managed code call the Java RestHandler interface's executeRequest, which takes an
 * asynchronous executor, a string, an HTTP method, a body object, a reflected Java type and a
 * cancellation token, and returns a Promise. It also lets Java call a managed implementation of
 * that method through a registered native callback. The constructor validates the Java type and
 * keeps a global reference to the instance's class, which is used to resolve and cache the method
 * ID on the first call. Wrapped arguments are passed by their existing handles. The string and the
 * plain object get new local references that this code creates and deletes itself.
 */
using System;
using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;
using Object = Java.Lang.Object;

namespace Net.Selvofen.MC.Rest
{
    [Register("net/selvofen/mc/rest/RestHandler", DoNotGenerateAcw = true)]
    internal class IRestHandlerInvoker : Object, IRestHandler
    {
        /// <summary>
        /// Peer member table for the Java RestHandler interface; Validate compares incoming handles
        /// against its class.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("net/selvofen/mc/rest/RestHandler", typeof(IRestHandlerInvoker));

        /// <summary>
        /// Global reference to the concrete class of the wrapped instance, owned by this wrapper
        /// and freed in Dispose.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// Callback delegate shared across instances, created once on first request.
        /// </summary>
        private static Delegate
            cb_executeRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_;

        /// <summary>
        /// Method ID cached per instance, because it is resolved against that instance's class_ref.
        /// </summary>
        private
            IntPtr
            id_executeRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_;

        private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public static new IRestHandler GetObject(IntPtr handle,
            JniHandleOwnership transfer)
        {
            return GetObject<IRestHandler>(handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException naming both Java classes when the object does not implement
        /// RestHandler, before the base constructor takes the handle.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format(
                    "Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle),
                    "net.selvofen.mc.rest.RestHandler"));

            return handle;
        }

        /// <summary>
        /// Zeroing class_ref after the delete makes a later Dispose call skip the delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);

            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate runs before the base constructor, so an invalid handle never becomes a wrapper.
        /// The class local reference is then promoted to a global one and its local reference is
        /// deleted.
        /// </summary>
        public IRestHandlerInvoker(IntPtr handle,
            JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            var localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        /// <summary>
        /// Builds the delegate once and returns the cached copy on every later call; its eight
        /// IntPtr parameters are the JNI environment, the receiver and the six arguments, and the
        /// last IntPtr is the return.
        /// </summary>
        private static Delegate
            GetExecuteRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_executeRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_executeRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate(
                    (Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_);

            return cb_executeRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// Java calls this when executeRequest runs on a managed implementation. Every reference
        /// argument is wrapped with DoNotTransfer because Java keeps ownership. The string is
        /// copied into a managed string. The returned promise goes back to Java as a new local
        /// reference.
        /// </summary>
        private static IntPtr
            n_ExecuteRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_(
                IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1,
                IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
        {
            var __this = GetObject<IRestHandler>(jnienv,
                native__this, JniHandleOwnership.DoNotTransfer);

            var p0 =
                (IAsyncHttpRequestExecutor) GetObject<IAsyncHttpRequestExecutor>(native_p0,
                    JniHandleOwnership.DoNotTransfer);

            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);

            // HttpMethod is the nested Java type HttpRequest$HttpMethod, as the method signature
            // below shows.
            var p2 =
                (HttpRequest.HttpMethod) GetObject<HttpRequest.HttpMethod>(native_p2,
                    JniHandleOwnership.DoNotTransfer);

            var p3 = (Object) GetObject<Object>(native_p3, JniHandleOwnership.DoNotTransfer);

            // The fifth argument is a java.lang.reflect.Type, seen here through the IType binding.
            var p4 = (IType) GetObject<IType>(native_p4, JniHandleOwnership.DoNotTransfer);

            var p5 =
                (ICancellationToken) GetObject<ICancellationToken>(native_p5,
                    JniHandleOwnership.DoNotTransfer);

            var __ret = __this.ExecuteRequest(p0, p1, p2, p3, p4, p5);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        public unsafe IPromise ExecuteRequest(IAsyncHttpRequestExecutor p0, string p1,
            HttpRequest.HttpMethod p2, Object p3, IType p4, ICancellationToken p5)
        {
            // Resolved lazily against class_ref, so the cost of the signature lookup is paid only
            // on the first call for each instance.
            if (id_executeRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_ ==
                IntPtr.Zero)
                id_executeRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_ =
                    JNIEnv.GetMethodID(class_ref, "executeRequest",
                        "(Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;Ljava/lang/String;Lnet/selvofen/mc/rest/HttpRequest$HttpMethod;Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;");

            // The string and the plain object need new local references because no existing handle
            // can be passed for them. The other arguments pass their wrappers' handles directly,
            // with null sent as zero.
            var native_p1 = JNIEnv.NewString(p1);
            var native_p3 = JNIEnv.ToLocalJniHandle(p3);
            var __args = stackalloc JValue[6];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Object) p0).Handle);
            __args[1] = new JValue(native_p1);
            __args[2] = new JValue(p2 == null ? IntPtr.Zero : ((Object) p2).Handle);
            __args[3] = new JValue(native_p3);
            __args[4] = new JValue(p4 == null ? IntPtr.Zero : ((Object) p4).Handle);
            __args[5] = new JValue(p5 == null ? IntPtr.Zero : ((Object) p5).Handle);
            // The wrapper takes ownership of the returned promise's local reference; a null return
            // gives null.
            var __ret = GetObject<IPromise>(
                JNIEnv.CallObjectMethod(Handle,
                    id_executeRequest_Lnet_selvofen_mc_rest_AsyncHttpRequestExecutor_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_,
                    __args), JniHandleOwnership.TransferLocalRef);

            // Deleted only after the call has returned, because Java reads these references during
            // the call; each call releases the two references it created.
            JNIEnv.DeleteLocalRef(native_p1);
            JNIEnv.DeleteLocalRef(native_p3);
            return __ret;
        }
    }
}
