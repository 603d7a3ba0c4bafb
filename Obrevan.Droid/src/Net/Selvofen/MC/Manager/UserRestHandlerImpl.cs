/*
 * Binds a Java user REST handler that is built from a rest handler, an async HTTP request executor
 * and an authentication provider. It exposes two executeRequest overloads, each returning a
 * promise. The overloads differ only in how the expected response type is described: as a
 * java.lang.Class or as a java.lang.reflect.Type. The JNI signature string passed with each call
 * is what selects the matching Java overload. Calls from C# turn the arguments into JNI values,
 * invoke the Java method and delete the local references they created. Calls from Java into a
 * managed subclass go through the cached delegates and n_ methods, which unwrap the arguments and
 * run the managed virtual method.
 */
using System;
using Android.Runtime;
using Com.Obrevan.Mobile.Concurrent;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;
using Net.Selvofen.MC.Manager;
using Net.Selvofen.MC.Rest;

namespace Net.Selvofen.MC.Manager
{
    /// <summary>
    /// Maps this class to the Java class with this JNI name. DoNotGenerateAcw marks it as a wrapper
    /// for an existing Java class, so no new Java class is made for it.
    /// </summary>
    [global::Android.Runtime.Register("net/selvofen/mc/manager/UserRestHandlerImpl", DoNotGenerateAcw = true)]
    public class UserRestHandlerImpl : global::Java.Lang.Object, global::Net.Selvofen.MC.Manager.IUserRestHandler
    {
        /// <summary>
        /// Shared JNI lookup for the Java class; constructors and both executeRequest overloads
        /// resolve their method IDs through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/manager/UserRestHandlerImpl", typeof(UserRestHandlerImpl));

        /// <summary>
        /// Raw handle of the Java class, for code that needs the class reference itself.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's own Java class and managed type
        /// to the runtime.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java handler; transfer decides whether this peer releases the
        /// reference.
        /// </summary>
        protected UserRestHandlerImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Lnet/selvofen/mc/rest/RestHandler;Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;Lnet/selvofen/mc/manager/HttpAuthenticationProvider;)V", "")]
        public unsafe UserRestHandlerImpl(global::Net.Selvofen.MC.Rest.IRestHandler restHandler, global::Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor restExecutor, global::Net.Selvofen.MC.Manager.IHttpAuthenticationProvider authenticationProvider) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a handle is already set, the peer is bound to an existing Java object, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            // Each dependency is passed by its peer's current handle, with no new reference made,
            // so nothing here needs deleting afterwards. A null dependency reaches the Java
            // constructor as null. The order of the three values must match the constructor
            // signature.
            __args[0] = new JniArgumentValue((restHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object)restHandler).Handle);
            __args[1] = new JniArgumentValue((restExecutor == null) ? IntPtr.Zero : ((global::Java.Lang.Object)restExecutor).Handle);
            __args[2] = new JniArgumentValue((authenticationProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)authenticationProvider).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance("(Lnet/selvofen/mc/rest/RestHandler;Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;Lnet/selvofen/mc/manager/HttpAuthenticationProvider;)V", GetType(), __args);
            // The peer takes over the new local reference. Binding it before FinishCreateInstance
            // means the Java constructor completes with this peer already attached.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lnet/selvofen/mc/rest/RestHandler;Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;Lnet/selvofen/mc/manager/HttpAuthenticationProvider;)V", this, __args);
            // The three dependencies stay reachable until the Java constructor has returned, so
            // the handles passed in are valid throughout.
            GC.KeepAlive(restHandler);
            GC.KeepAlive(restExecutor);
            GC.KeepAlive(authenticationProvider);
        }

        /// <summary>
        /// Cached delegate for the Class overload of executeRequest; the Type overload keeps its
        /// own in a separate field.
        /// </summary>
        static Delegate cb_executeRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_Class_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_Class_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_executeRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_Class_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_executeRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_Class_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_ExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_Class_Lcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_executeRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_Class_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        static IntPtr n_ExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_Class_Lcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_uri, IntPtr native_method, IntPtr native_requestBody, IntPtr native_responseType, IntPtr native_cancellationToken)
        {
            global::Net.Selvofen.MC.Manager.UserRestHandlerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.UserRestHandlerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java strings are copied into managed strings; a null Java string gives a null
            // string.
            string userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
            string uri = JNIEnv.GetString(native_uri, JniHandleOwnership.DoNotTransfer);
            // The other arguments are wrapped with DoNotTransfer because the Java caller still
            // owns those references.
            global::Net.Selvofen.MC.Rest.HttpRequest.HttpMethod method = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.HttpRequest.HttpMethod>(native_method, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object requestBody = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_requestBody, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Class responseType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(native_responseType, JniHandleOwnership.DoNotTransfer);
            global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            // The promise from the managed method, which may be an override, goes back to Java as
            // a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.ExecuteRequest(userId, uri, method, requestBody, responseType, cancellationToken));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// JavaTypeParameters records that the Java method is generic in TIn and TOut. The managed
        /// signature uses Object and IPromise, so the body and the promise result are untyped here.
        /// </summary>
        [global::Android.Runtime.Register("executeRequest", "(Ljava/lang/String;Ljava/lang/String;Lnet/selvofen/mc/rest/HttpRequest$HttpMethod;Ljava/lang/Object;Ljava/lang/Class;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_Class_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "TIn", "TOut" })]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteRequest(string userId, string uri, global::Net.Selvofen.MC.Rest.HttpRequest.HttpMethod method, global::Java.Lang.Object requestBody, global::Java.Lang.Class responseType, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
        {
            // NewString creates a local reference for each string, and a null string gives
            // IntPtr.Zero, which Java sees as null. These references must be deleted in finally.
            IntPtr native_userId = JNIEnv.NewString(userId);
            IntPtr native_uri = JNIEnv.NewString(uri);
            // The request body also gets its own new local reference instead of its peer handle,
            // and it is deleted together with the strings.
            IntPtr native_requestBody = JNIEnv.ToLocalJniHandle(requestBody);
            try
            {
                // The six values must stay in the order of the JNI signature: userId, uri, method,
                // body, response type, token.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_userId);
                __args[1] = new JniArgumentValue(native_uri);
                __args[2] = new JniArgumentValue((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object)method).Handle);
                __args[3] = new JniArgumentValue(native_requestBody);
                // A Class is already a Java.Lang.Object, so its handle is used directly; the Type
                // overload has to cast its interface first.
                __args[4] = new JniArgumentValue((responseType == null) ? IntPtr.Zero : responseType.Handle);
                __args[5] = new JniArgumentValue((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cancellationToken).Handle);
                // The full signature string chooses the Class overload. For a managed subclass the
                // Java method is called non-virtually, so a managed override that calls base does
                // not loop back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("executeRequest.(Ljava/lang/String;Ljava/lang/String;Lnet/selvofen/mc/rest/HttpRequest$HttpMethod;Ljava/lang/Object;Ljava/lang/Class;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", this, __args);
                // TransferLocalRef hands the returned local reference to the IPromise wrapper; a
                // null promise stays null.
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs whether or not the Java call throws. It keeps the borrowed arguments alive
                // until the call is over, then deletes the three local references created above,
                // so repeated calls do not pile up local references.
                GC.KeepAlive(method);
                GC.KeepAlive(requestBody);
                GC.KeepAlive(responseType);
                GC.KeepAlive(cancellationToken);
                JNIEnv.DeleteLocalRef(native_userId);
                JNIEnv.DeleteLocalRef(native_uri);
                JNIEnv.DeleteLocalRef(native_requestBody);
            }
        }

        /// <summary>
        /// Cached delegate for the Type overload of executeRequest, filled on first request and
        /// reused after that.
        /// </summary>
        static Delegate cb_executeRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_;
#pragma warning disable 0169
        static Delegate GetExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_executeRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_executeRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_ExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_executeRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        static IntPtr n_ExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_userId, IntPtr native_uri, IntPtr native_method, IntPtr native_requestBody, IntPtr native_responseType, IntPtr native_cancellationToken)
        {
            global::Net.Selvofen.MC.Manager.UserRestHandlerImpl __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Manager.UserRestHandlerImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
            string uri = JNIEnv.GetString(native_uri, JniHandleOwnership.DoNotTransfer);
            global::Net.Selvofen.MC.Rest.HttpRequest.HttpMethod method = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.HttpRequest.HttpMethod>(native_method, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object requestBody = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_requestBody, JniHandleOwnership.DoNotTransfer);
            // The response type can be any Java object that implements Type, for example a Class,
            // and it is wrapped as IType.
            global::Java.Lang.Reflect.IType responseType = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IType>(native_responseType, JniHandleOwnership.DoNotTransfer);
            global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            // The managed overload is chosen by responseType being IType, so a Java call to this
            // signature never reaches the Class overload.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.ExecuteRequest(userId, uri, method, requestBody, responseType, cancellationToken));
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("executeRequest", "(Ljava/lang/String;Ljava/lang/String;Lnet/selvofen/mc/rest/HttpRequest$HttpMethod;Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lnet_selvofen_mc_rest_HttpRequest_HttpMethod_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "TIn", "TOut" })]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ExecuteRequest(string userId, string uri, global::Net.Selvofen.MC.Rest.HttpRequest.HttpMethod method, global::Java.Lang.Object requestBody, global::Java.Lang.Reflect.IType responseType, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
        {
            // The steps match the Class overload. Only the fifth argument's type and the signature
            // string differ, and that string is what makes Java pick this overload.
            IntPtr native_userId = JNIEnv.NewString(userId);
            IntPtr native_uri = JNIEnv.NewString(uri);
            IntPtr native_requestBody = JNIEnv.ToLocalJniHandle(requestBody);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(native_userId);
                __args[1] = new JniArgumentValue(native_uri);
                __args[2] = new JniArgumentValue((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object)method).Handle);
                __args[3] = new JniArgumentValue(native_requestBody);
                // IType is an interface, so it is cast to Java.Lang.Object to reach its handle;
                // null becomes Java null.
                __args[4] = new JniArgumentValue((responseType == null) ? IntPtr.Zero : ((global::Java.Lang.Object)responseType).Handle);
                __args[5] = new JniArgumentValue((cancellationToken == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cancellationToken).Handle);
                // This signature ends in java/lang/reflect/Type, so the Java overload that takes a
                // Type runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("executeRequest.(Ljava/lang/String;Ljava/lang/String;Lnet/selvofen/mc/rest/HttpRequest$HttpMethod;Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // As in the Class overload, this keeps the borrowed arguments alive and deletes
                // the three local references even when the call throws.
                GC.KeepAlive(method);
                GC.KeepAlive(requestBody);
                GC.KeepAlive(responseType);
                GC.KeepAlive(cancellationToken);
                JNIEnv.DeleteLocalRef(native_userId);
                JNIEnv.DeleteLocalRef(native_uri);
                JNIEnv.DeleteLocalRef(native_requestBody);
            }
        }

    }
}
