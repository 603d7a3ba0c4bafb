/*
 * Exposes two Java classes to managed code through JNI: a Bluetooth stream built around another
 * async data connection, and an authentication token exchanger. Each public managed method packs
 * its arguments into JniArgumentValue slots, calls the Java method by its name and signature
 * through the class's static peer-member table, and wraps the Java object it gets back as a
 * managed object. In the other direction, each Register attribute names a static getter that
 * lazily builds and caches a delegate. Java calls that delegate through the matching n_ method,
 * which rebuilds managed wrappers from raw handles and calls the virtual managed method, so a C#
 * override can answer calls made from Java. Temporary Java strings and arrays are freed in finally
 * blocks, and GC.KeepAlive keeps managed arguments reachable until the Java call has returned.
 */
using System;
using System.Text;

using Android.Runtime;

using Com.Obrevan.Mobile.Concurrent;
using Java.Lang;
using Java.Util.Concurrent;
using Net.Selvofen.MC.Rest;
using Net.Selvofen.MC.Auth;
using Net.Selvofen.MC.Model.Auth;
using Net.Selvofen.MC.Ble;
using Net.Selvofen.MC.Nfc;

namespace Net.Selvofen.MC.Ble
{
    /// <summary>
    /// Wrapper that provides an AsyncDataConnection interface for a Bluetooth communication.
    /// </summary>
    [Register("net/selvofen/mc/ble/TkBtStream", DoNotGenerateAcw = true)]
    public class TkBtStream : Java.Lang.Object, Net.Selvofen.MC.Nfc.IAsyncDataConnection
    {
        /// <summary>
        /// Peer-member table bound to the Java class name given here. Every invoke, class_ref and
        /// Threshold property resolves through it, so this string must match the Java class exactly
        /// or the class lookup fails.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/ble/TkBtStream", typeof(TkBtStream));

        /// <summary>
        /// Cached callback delegates, one per overridable method, each null until its getter first
        /// runs. Holding them in static fields keeps them reachable for as long as Java may hold
        /// the native function pointer.
        /// </summary>
        private static System.Delegate cb_closeAsync;
        private static System.Delegate cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        private static System.Delegate cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        private static System.Delegate cb_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_;

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared peer-member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the runtime which Java class and managed type
        /// this binding stands for. A managed subclass of this wrapper is then recognised as a user
        /// type rather than the bound type itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer argument
        /// says whether this wrapper takes over the passed reference or only borrows it.
        /// </summary>
        protected TkBtStream(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java stream around transport, which is passed as a JNI null when it is
        /// null.
        /// </summary>
        [Register(".ctor", "(Lnet/selvofen/mc/nfc/AsyncDataConnection;)V", "")]
        public unsafe TkBtStream(Net.Selvofen.MC.Nfc.IAsyncDataConnection transport)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the base constructor call has attached this instance to
            // a Java object, so creating a second Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Lnet/selvofen/mc/nfc/AsyncDataConnection;)V";
            // A single argument slot on the stack, matching the one parameter in the constructor
            // signature.
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            args[0] = new Java.Interop.JniArgumentValue(transport == null ? IntPtr.Zero : ((Java.Lang.Object)transport).Handle);
            // StartCreateInstance allocates the Java object using the runtime type from GetType(),
            // so a managed subclass gets its own Java-side subclass. SetHandle then adopts the
            // local reference as this wrapper's handle, and FinishCreateInstance runs the Java
            // constructor. The handle is set before the constructor runs, so any callback the Java
            // constructor makes can already find this managed instance.
            var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Keeps transport reachable until the Java constructor has finished reading its
            // handle.
            GC.KeepAlive(transport);
        }

        /// <summary>
        /// Named in the Register attribute on CloseAsync. It builds the wrapped delegate only once,
        /// and later calls get the cached one.
        /// </summary>
        private static System.Delegate GetCloseAsyncHandler()
        {
            if (cb_closeAsync == null)
                cb_closeAsync = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_CloseAsync));
            return cb_closeAsync;
        }

        /// <summary>
        /// Entry point from Java. DoNotTransfer is used because Java still owns native__this. The
        /// managed result is turned into a fresh local reference that Java takes over.
        /// </summary>
        private static IntPtr n_CloseAsync(IntPtr jnienv, IntPtr native__this)
        {
            var stream = GetObject<TkBtStream>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(stream.CloseAsync());
        }

        [Register("closeAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetCloseAsyncHandler")]
        public virtual unsafe IPromise CloseAsync()
        {
            // The null argument pointer matches the empty parameter list. The returned local
            // reference is handed to the wrapper with TransferLocalRef, so the wrapper takes over
            // that reference.
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("closeAsync.()Lcom/obrevan/mobile/concurrent/Promise;", this, null);
            return GetObject<IPromise>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Lazily builds the delegate that Java uses to call a managed ConnectAsync override.
        /// </summary>
        private static System.Delegate GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_ConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_));
            return cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// Borrows both the stream and the token from Java. A null native_cancellationToken becomes
        /// a null managed token before ConnectAsync is called.
        /// </summary>
        private static IntPtr n_ConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_cancellationToken)
        {
            var stream = GetObject<TkBtStream>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cancellationToken = GetObject<ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(stream.ConnectAsync(cancellationToken));
        }

        [Register("connectAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe IPromise ConnectAsync(ICancellationToken cancellationToken)
        {
            // One slot for the token. A null token is sent as a JNI null, so the Java side decides
            // what a missing token means.
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            args[0] = new Java.Interop.JniArgumentValue(cancellationToken == null ? IntPtr.Zero : ((Java.Lang.Object)cancellationToken).Handle);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("connectAsync.(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", this, args);
            var promise = GetObject<IPromise>(result.Handle, JniHandleOwnership.TransferLocalRef);
            // Called after the Java call so the token's Java peer cannot be collected while the
            // call is still running.
            GC.KeepAlive(cancellationToken);
            return promise;
        }

        /// <summary>
        /// Lazily builds the delegate that Java uses to call a managed ReceiveAsync override.
        /// </summary>
        private static System.Delegate GetReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_ReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_));
            return cb_receiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// Same path as the connect callback: borrow the wrappers, call the virtual method, and
        /// hand Java a new local reference to the promise.
        /// </summary>
        private static IntPtr n_ReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_cancellationToken)
        {
            var stream = GetObject<TkBtStream>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var cancellationToken = GetObject<ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(stream.ReceiveAsync(cancellationToken));
        }

        [Register("receiveAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetReceiveAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe IPromise ReceiveAsync(ICancellationToken cancellationToken)
        {
            // Marshals the token the same way as ConnectAsync, then calls the Java receiveAsync,
            // which returns a Promise.
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            args[0] = new Java.Interop.JniArgumentValue(cancellationToken == null ? IntPtr.Zero : ((Java.Lang.Object)cancellationToken).Handle);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("receiveAsync.(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", this, args);
            var promise = GetObject<IPromise>(result.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(cancellationToken);
            return promise;
        }

        /// <summary>
        /// Lazily builds the delegate that Java uses to call a managed TransmitAsync override.
        /// </summary>
        private static System.Delegate GetTransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_TransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_));
            return cb_transmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        private static IntPtr n_TransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_cancellationToken)
        {
            var stream = GetObject<TkBtStream>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java byte array is copied into a new managed byte[], so the managed method works
            // on a copy and not on the Java array.
            var data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var cancellationToken = GetObject<ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            IntPtr result = JNIEnv.ToLocalJniHandle(stream.TransmitAsync(data, cancellationToken));
            // Writes the managed copy back into the Java array after the call, so changes the
            // managed method made to data reach the Java caller. For example, if an override sets
            // data[0] to 7, the Java array also holds 7 at index 0.
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
            return result;
        }

        [Register("transmitAsync", "([BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetTransmitAsync_arrayBLcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe IPromise TransmitAsync(byte[] data, ICancellationToken cancellationToken)
        {
            // Copies the managed bytes into a new Java byte array that is passed to Java in place
            // of data.
            IntPtr native_data = JNIEnv.NewArray(data);
            IPromise promise;
            try
            {
                // Two slots, ordered as in the Java signature: the byte array first, then the
                // token.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue(native_data);
                args[1] = new Java.Interop.JniArgumentValue(cancellationToken == null ? IntPtr.Zero : ((Java.Lang.Object)cancellationToken).Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("transmitAsync.([BLcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", this, args);
                promise = GetObject<IPromise>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The copy-back and the release of the temporary Java array happen only when data
                // is not null. They sit in finally so they also run when the Java call throws.
                if (data != null)
                {
                    // Mirrors into the caller's buffer any changes the Java method made to its
                    // array before returning.
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
            }
            // Both arguments are kept reachable until after the Java call and the copy-back have
            // completed.
            GC.KeepAlive(data);
            GC.KeepAlive(cancellationToken);
            return promise;
        }
    }
}

namespace Net.Selvofen.MC.Auth
{
    /// <summary>
    /// Managed binding of the Java authentication token exchanger, also usable as an
    /// IAuthenticatable. It follows the same call-out and callback pattern as the stream binding.
    /// </summary>
    [Register("net/selvofen/mc/auth/AuthenticationTokenExchanger", DoNotGenerateAcw = true)]
    public class AuthenticationTokenExchanger : Java.Lang.Object, IAuthenticatable
    {
        /// <summary>
        /// Peer-member table for the exchanger's Java class. Every invoke in this class resolves
        /// through it.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/auth/AuthenticationTokenExchanger", typeof(AuthenticationTokenExchanger));

        /// <summary>
        /// Cached callback delegates for the four overridable exchanger methods, each filled the
        /// first time its getter runs.
        /// </summary>
        private static System.Delegate cb_addAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_;
        private static System.Delegate cb_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        private static System.Delegate cb_link_Lnet_selvofen_mc_auth_Authenticatable_;
        private static System.Delegate cb_setAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java exchanger reference, with ownership chosen by transfer.
        /// </summary>
        protected AuthenticationTokenExchanger(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java exchanger from an endpoint config, an HTTP request executor and two
        /// strings. Null objects are passed as JNI nulls.
        /// </summary>
        [Register(".ctor", "(Lcom/obrevan/mobile/ObrevanEndpointConfig;Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe AuthenticationTokenExchanger(Com.Obrevan.Mobile.IObrevanEndpointConfig endpointConfig, IAsyncHttpRequestExecutor restExecutor, string ipId, string scopes)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Lcom/obrevan/mobile/ObrevanEndpointConfig;Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;Ljava/lang/String;Ljava/lang/String;)V";
            // The managed strings are copied into new Java strings whose local references this
            // constructor owns.
            IntPtr native_ipId = JNIEnv.NewString(ipId);
            IntPtr native_scopes = JNIEnv.NewString(scopes);
            try
            {
                // Four slots in the order of the Java signature: config, executor, ipId, scopes.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[4];
                args[0] = new Java.Interop.JniArgumentValue(endpointConfig == null ? IntPtr.Zero : ((Java.Lang.Object)endpointConfig).Handle);
                args[1] = new Java.Interop.JniArgumentValue(restExecutor == null ? IntPtr.Zero : ((Java.Lang.Object)restExecutor).Handle);
                args[2] = new Java.Interop.JniArgumentValue(native_ipId);
                args[3] = new Java.Interop.JniArgumentValue(native_scopes);
                // Same start, adopt-handle and finish order as the stream constructor, so the
                // handle exists before the Java constructor runs.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // The Java constructor has returned by this point, so the temporary string
                // references are released. This runs on both success and failure, so repeated
                // construction does not fill the local reference table.
                JNIEnv.DeleteLocalRef(native_ipId);
                JNIEnv.DeleteLocalRef(native_scopes);
                GC.KeepAlive(endpointConfig);
                GC.KeepAlive(restExecutor);
            }
        }

        /// <summary>
        /// Lazily builds the delegate that Java uses to call a managed AddAuthData override.
        /// </summary>
        private static System.Delegate GetAddAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_Handler()
        {
            if (cb_addAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_ == null)
                cb_addAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_AddAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_));
            return cb_addAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_;
        }

        /// <summary>
        /// Converts the Java string into a managed string and wraps the auth data without taking
        /// ownership. Nothing is returned because the Java method is void.
        /// </summary>
        private static void n_AddAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_(IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_authData)
        {
            var exchanger = GetObject<AuthenticationTokenExchanger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
            var authData = GetObject<AuthData>(native_authData, JniHandleOwnership.DoNotTransfer);
            exchanger.AddAuthData(id, authData);
        }

        /// <summary>
        /// Passes an id and its auth data to the Java addAuthData.
        /// </summary>
        [Register("addAuthData", "(Ljava/lang/String;Lnet/selvofen/mc/model/auth/AuthData;)V", "GetAddAuthData_Ljava_lang_String_Lnet_selvofen_mc_model_auth_AuthData_Handler")]
        public virtual unsafe void AddAuthData(string id, AuthData authData)
        {
            // A temporary Java copy of id, released in finally once the void call returns or
            // throws.
            IntPtr native_id = JNIEnv.NewString(id);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue(native_id);
                // AuthData is used as a class here, so its Handle is read directly without the
                // Java.Lang.Object cast that the interface arguments need.
                args[1] = new Java.Interop.JniArgumentValue(authData == null ? IntPtr.Zero : authData.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addAuthData.(Ljava/lang/String;Lnet/selvofen/mc/model/auth/AuthData;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_id);
                GC.KeepAlive(authData);
            }
        }

        /// <summary>
        /// Lazily builds the delegate that Java uses to call a managed AuthenticateAsync override.
        /// </summary>
        private static System.Delegate GetAuthenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler()
        {
            if (cb_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_AuthenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_));
            return cb_authenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        /// <summary>
        /// Borrows the exchanger, auth data and token from Java, calls the virtual method, and
        /// returns the promise as a new local reference.
        /// </summary>
        private static IntPtr n_AuthenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_(IntPtr jnienv, IntPtr native__this, IntPtr native_authData, IntPtr native_cancellationToken)
        {
            var exchanger = GetObject<AuthenticationTokenExchanger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var authData = GetObject<AuthData>(native_authData, JniHandleOwnership.DoNotTransfer);
            var cancellationToken = GetObject<ICancellationToken>(native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(exchanger.AuthenticateAsync(authData, cancellationToken));
        }

        /// <summary>
        /// Starts authentication on the Java side with the given auth data and token, and returns
        /// the Java promise.
        /// </summary>
        [Register("authenticateAsync", "(Lnet/selvofen/mc/model/auth/AuthData;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetAuthenticateAsync_Lnet_selvofen_mc_model_auth_AuthData_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe IPromise AuthenticateAsync(AuthData authData, ICancellationToken cancellationToken)
        {
            // Two slots: auth data first, then the token, each sent as a JNI null when it is null.
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
            args[0] = new Java.Interop.JniArgumentValue(authData == null ? IntPtr.Zero : authData.Handle);
            args[1] = new Java.Interop.JniArgumentValue(cancellationToken == null ? IntPtr.Zero : ((Java.Lang.Object)cancellationToken).Handle);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("authenticateAsync.(Lnet/selvofen/mc/model/auth/AuthData;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", this, args);
            var promise = GetObject<IPromise>(result.Handle, JniHandleOwnership.TransferLocalRef);
            // Both arguments stay reachable until the Java call has returned.
            GC.KeepAlive(authData);
            GC.KeepAlive(cancellationToken);
            return promise;
        }

        /// <summary>
        /// Lazily builds the delegate that Java uses to call a managed Link override.
        /// </summary>
        private static System.Delegate GetLink_Lnet_selvofen_mc_auth_Authenticatable_Handler()
        {
            if (cb_link_Lnet_selvofen_mc_auth_Authenticatable_ == null)
                cb_link_Lnet_selvofen_mc_auth_Authenticatable_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Link_Lnet_selvofen_mc_auth_Authenticatable_));
            return cb_link_Lnet_selvofen_mc_auth_Authenticatable_;
        }

        /// <summary>
        /// Wraps the Java inner authenticatable as a managed interface and calls Link. The
        /// exchanger it returns goes back to Java as a new local reference.
        /// </summary>
        private static IntPtr n_Link_Lnet_selvofen_mc_auth_Authenticatable_(IntPtr jnienv, IntPtr native__this, IntPtr native_inner)
        {
            var exchanger = GetObject<AuthenticationTokenExchanger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var inner = GetObject<IAuthenticatable>(native_inner, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(exchanger.Link(inner));
        }

        /// <summary>
        /// Calls the Java link method with another authenticatable and wraps the exchanger it
        /// returns.
        /// </summary>
        [Register("link", "(Lnet/selvofen/mc/auth/Authenticatable;)Lnet/selvofen/mc/auth/AuthenticationTokenExchanger;", "GetLink_Lnet_selvofen_mc_auth_Authenticatable_Handler")]
        public virtual unsafe AuthenticationTokenExchanger Link(IAuthenticatable inner)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            args[0] = new Java.Interop.JniArgumentValue(inner == null ? IntPtr.Zero : ((Java.Lang.Object)inner).Handle);
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("link.(Lnet/selvofen/mc/auth/Authenticatable;)Lnet/selvofen/mc/auth/AuthenticationTokenExchanger;", this, args);
            // The returned reference is taken over with TransferLocalRef and wrapped as an
            // AuthenticationTokenExchanger.
            var exchanger = GetObject<AuthenticationTokenExchanger>(result.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(inner);
            return exchanger;
        }

        /// <summary>
        /// Lazily builds the delegate that Java uses to call a managed SetAuthenticationHandler
        /// override.
        /// </summary>
        private static System.Delegate GetSetAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_Handler()
        {
            if (cb_setAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_ == null)
                cb_setAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_));
            return cb_setAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_;
        }

        /// <summary>
        /// Borrows the exchanger and the handler from Java and passes the handler to the virtual
        /// setter. No value is returned.
        /// </summary>
        private static void n_SetAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_refreshHandler)
        {
            var exchanger = GetObject<AuthenticationTokenExchanger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var refreshHandler = GetObject<IAuthenticationHandler>(native_refreshHandler, JniHandleOwnership.DoNotTransfer);
            exchanger.SetAuthenticationHandler(refreshHandler);
        }

        /// <summary>
        /// Passes refreshHandler to the Java setter as a JNI null when it is null, then keeps the
        /// managed handler reachable until the call has returned.
        /// </summary>
        [Register("setAuthenticationHandler", "(Lnet/selvofen/mc/auth/AuthenticationHandler;)V", "GetSetAuthenticationHandler_Lnet_selvofen_mc_auth_AuthenticationHandler_Handler")]
        public virtual unsafe void SetAuthenticationHandler(IAuthenticationHandler refreshHandler)
        {
            Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
            args[0] = new Java.Interop.JniArgumentValue(refreshHandler == null ? IntPtr.Zero : ((Java.Lang.Object)refreshHandler).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setAuthenticationHandler.(Lnet/selvofen/mc/auth/AuthenticationHandler;)V", this, args);
            GC.KeepAlive(refreshHandler);
        }
    }
}
