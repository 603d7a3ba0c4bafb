/*
 * Wraps a Java connection object so managed code can build it from a server clock, a message
 * connection and a transport channel. Managed code can then start and close it, hand it a hello
 * message, exchange lists of request records checked against a certificate store, and read its
 * session, channel, message connection and maximum size. Each member is a single JNI call through
 * the shared _members table, and the asynchronous ones return the Java promise wrapped as IPromise
 * without waiting for it. The static n_ handlers carry calls the other way, turning Java calls on
 * a managed subclass into calls on its overrides. Tokens and stores cross as handles of existing
 * Java objects, while byte arrays and lists are converted on each call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obrevan.Mobile.Tlcp 
{
    [global::Android.Runtime.Register ("com/obrevan/mobile/tlcp/TlcpConnection", DoNotGenerateAcw=true)]
    public class TlcpConnection : global::Java.Lang.Object {
        /// <summary>
        /// Holds the Java class and cached method IDs. The signature strings below must match the
        /// Java declarations exactly, or the method lookup fails when the member is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obrevan/mobile/tlcp/TlcpConnection", typeof (TlcpConnection));
        /// <summary>
        /// Each cb_ field holds the delegate for one overridable member. It is built on the first
        /// request from its Get...Handler method and is null before that.
        /// </summary>
        static Delegate cb_getMaxSize;
        static Delegate cb_getSession;
        static Delegate cb_getTlcpMessageConnection;
        static Delegate cb_getTransportChannel;
        static Delegate cb_closeAsync;
        static Delegate cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        static Delegate cb_processHelloMessage_arrayB;
        static Delegate cb_transceiveAsync_Ljava_util_List_Lnet_selvofen_mc_tlcp_CertificateStore_Lcom_obrevan_mobile_concurrent_CancellationToken_;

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

        /// <summary>
        /// Lets the runtime wrap an existing Java connection; no Java object is created on this
        /// path.
        /// </summary>
        protected TlcpConnection (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a new Java connection. Unlike the two-value types, the arguments are passed as
        /// the handles of their existing peers rather than as fresh local references, so there is
        /// nothing to delete afterwards.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lnet/selvofen/mc/time/ServerClock;Lnet/selvofen/mc/tlcp/TlcpMessageConnection;Lnet/selvofen/mc/tlcp/model/TransportChannel;)V", "")]
        public unsafe TlcpConnection (global::Net.Selvofen.MC.Time.ServerClock serverClock, global::Net.Selvofen.MC.Tlcp.ITlcpMessageConnection obrevanMessageConnection, global::Net.Selvofen.MC.Tlcp.Model.TransportChannel transportChannel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            // A null argument becomes IntPtr.Zero, a null Java reference. The interface argument
            // on the next line is cast to Java.Lang.Object, which throws InvalidCastException if
            // its implementation is not a Java peer.
            __args [0] = new JniArgumentValue (serverClock == null ? IntPtr.Zero : ((global::Java.Lang.Object) serverClock).Handle);
            __args [1] = new JniArgumentValue (obrevanMessageConnection == null ? IntPtr.Zero : ((global::Java.Lang.Object) obrevanMessageConnection).Handle);
            __args [2] = new JniArgumentValue (transportChannel == null ? IntPtr.Zero : ((global::Java.Lang.Object) transportChannel).Handle);
            // GetType() lets a managed subclass be created as its own Java type. The handle is
            // bound before FinishCreateInstance runs the Java constructor, so callbacks during
            // construction find this peer.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lnet/selvofen/mc/time/ServerClock;Lnet/selvofen/mc/tlcp/TlcpMessageConnection;Lnet/selvofen/mc/tlcp/model/TransportChannel;)V", this.GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lnet/selvofen/mc/time/ServerClock;Lnet/selvofen/mc/tlcp/TlcpMessageConnection;Lnet/selvofen/mc/tlcp/model/TransportChannel;)V", this, __args);
            // The three KeepAlive calls come after the Java constructor, so the handles taken from
            // the arguments stay valid for the whole call.
            GC.KeepAlive (serverClock);
            GC.KeepAlive (obrevanMessageConnection);
            GC.KeepAlive (transportChannel);
        }

        /// <summary>
        /// Read from Java on every access; the wrapper keeps no copy of the value.
        /// </summary>
        public virtual unsafe int MaxSize {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.tlcp']/class[@name='TlcpConnection']/method[@name='getMaxSize' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getMaxSize", "()I", "GetGetMaxSizeHandler")]
            get {
                const string __id = "getMaxSize.()I";
            
                // An int comes back as a plain value, so unlike the object getters there is no
                // reference to take ownership of.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static Delegate GetGetMaxSizeHandler ()
        {
            // Used when a managed subclass overrides MaxSize; the delegate maps Java's call to
            // n_GetMaxSize.
            if (cb_getMaxSize == null)
                cb_getMaxSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxSize);
            return cb_getMaxSize;
        }

        /// <summary>
        /// Called from Java on a managed subclass instance. The managed peer is looked up from
        /// native__this without taking its reference.
        /// </summary>
        static int n_GetMaxSize (IntPtr jnienv, IntPtr native__this)
        {
            // The int is returned to Java unchanged, so no handle conversion is needed.
            return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxSize;
        }

        public virtual unsafe global::Net.Selvofen.MC.Tlcp.Manager.Session Session {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.tlcp']/class[@name='TlcpConnection']/method[@name='getSession' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getSession", "()Lnet/selvofen/mc/tlcp/manager/Session;", "GetGetSessionHandler")]
            get {
                const string __id = "getSession.()Lnet/selvofen/mc/tlcp/manager/Session;";
            
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned local reference is owned by the Session wrapper, and a null from
                // Java gives null.
                return global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Tlcp.Manager.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static Delegate GetGetSessionHandler ()
        {
            if (cb_getSession == null)
                cb_getSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSession);
            return cb_getSession;
        }

        static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
        {
            // A managed override's Session is handed back to Java as a new local reference, which
            // Java then owns.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Session);
        }

        public virtual unsafe global::Net.Selvofen.MC.Nfc.IAsyncDataConnection TlcpMessageConnection {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.tlcp']/class[@name='TlcpConnection']/method[@name='getTlcpMessageConnection' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getTlcpMessageConnection", "()Lnet/selvofen/mc/nfc/AsyncDataConnection;", "GetGetTlcpMessageConnectionHandler")]
            get {
                const string __id = "getTlcpMessageConnection.()Lnet/selvofen/mc/nfc/AsyncDataConnection;";
            
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The Java return type is the async data connection interface, not the
                // message-connection type the constructor takes, so callers receive an
                // IAsyncDataConnection. GetObject builds an interface wrapper when no managed peer
                // exists yet.
                return global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Nfc.IAsyncDataConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static Delegate GetGetTlcpMessageConnectionHandler ()
        {
            // Builds the delegate for n_GetTlcpMessageConnection on first request. It is needed
            // only when a managed subclass overrides TlcpMessageConnection.
            if (cb_getTlcpMessageConnection == null)
                cb_getTlcpMessageConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTlcpMessageConnection);
            return cb_getTlcpMessageConnection;
        }

        static IntPtr n_GetTlcpMessageConnection (IntPtr jnienv, IntPtr native__this)
        {
            // Converts the override's result back to a Java local reference; a null result reaches
            // Java as null.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TlcpMessageConnection);
        }

        public virtual unsafe global::Net.Selvofen.MC.Tlcp.Model.TransportChannel TransportChannel {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.tlcp']/class[@name='TlcpConnection']/method[@name='getTransportChannel' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getTransportChannel", "()Lnet/selvofen/mc/tlcp/model/TransportChannel;", "GetGetTransportChannelHandler")]
            get {
                const string __id = "getTransportChannel.()Lnet/selvofen/mc/tlcp/model/TransportChannel;";
            
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Tlcp.Model.TransportChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static Delegate GetGetTransportChannelHandler ()
        {
            if (cb_getTransportChannel == null)
                cb_getTransportChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransportChannel);
            return cb_getTransportChannel;
        }

        static IntPtr n_GetTransportChannel (IntPtr jnienv, IntPtr native__this)
        {
            // Follows the same path for the transport channel: peer lookup with DoNotTransfer, the
            // override is read, and a fresh local reference is returned.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TransportChannel);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.tlcp']/class[@name='TlcpConnection']/method[@name='closeAsync' and count(parameter)=0]"
        [global::Android.Runtime.Register ("closeAsync", "()Lcom/obrevan/mobile/concurrent/Promise;", "GetCloseAsyncHandler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise CloseAsync ()
        {
            const string __id = "closeAsync.()Lcom/obrevan/mobile/concurrent/Promise;";
            
            // closeAsync takes no arguments, so null stands for the argument array. The method
            // returns the Java promise wrapped as IPromise and does not wait on it.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static Delegate GetCloseAsyncHandler ()
        {
            if (cb_closeAsync == null)
                cb_closeAsync = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CloseAsync);
            return cb_closeAsync;
        }

        static IntPtr n_CloseAsync (IntPtr jnienv, IntPtr native__this)
        {
            // Java calls this for closeAsync on a managed subclass, and the override's promise is
            // returned as a new local reference.
            return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CloseAsync ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.tlcp']/class[@name='TlcpConnection']/method[@name='connectAsync' and count(parameter)=1 and parameter[1][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
        [global::Android.Runtime.Register ("connectAsync", "(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise ConnectAsync (global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
        {
            const string __id = "connectAsync.(Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
            // One slot, for the cancellation token. A null token is passed as a null Java
            // reference.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (cancellationToken == null ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The result is wrapped before KeepAlive, so the token stays reachable until Java is
            // done with its handle. No local reference was created, so there is nothing to free.
            var __return = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (cancellationToken);
            return __return;
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static Delegate GetConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
        {
            // The delegate type has one more IntPtr than the getters because the token handle
            // arrives as a third argument.
            if (cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_connectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        static IntPtr n_ConnectAsync_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cancellationToken)
        {
            global::Com.Obrevan.Mobile.Tlcp.TlcpConnection __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The token reference belongs to Java for this call, hence DoNotTransfer, and a null
            // handle gives a null token.
            global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ConnectAsync (cancellationToken));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.tlcp']/class[@name='TlcpConnection']/method[@name='processHelloMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register ("processHelloMessage", "([B)V", "GetProcessHelloMessage_arrayBHandler")]
        public virtual unsafe void ProcessHelloMessage (byte[] helloMessage)
        {
            const string __id = "processHelloMessage.([B)V";
            // NewArray copies the managed bytes into a new Java byte array held as a local
            // reference. For example, a 16-byte message becomes a 16-element Java array.
            IntPtr native_helloMessage = JNIEnv.NewArray (helloMessage);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_helloMessage);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // When a message was given, the Java array's bytes are copied back into
                // helloMessage after the call, so any change Java made shows in the caller's
                // array. The local reference is freed afterwards.
                if (helloMessage != null) {
                    JNIEnv.CopyArray (native_helloMessage, helloMessage);
                    JNIEnv.DeleteLocalRef (native_helloMessage);
                    GC.KeepAlive (helloMessage);
                }
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static Delegate GetProcessHelloMessage_arrayBHandler ()
        {
            // Action rather than Func because the Java method is void, so nothing is returned to
            // Java.
            if (cb_processHelloMessage_arrayB == null)
                cb_processHelloMessage_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProcessHelloMessage_arrayB);
            return cb_processHelloMessage_arrayB;
        }

        static void n_ProcessHelloMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_helloMessage)
        {
            global::Com.Obrevan.Mobile.Tlcp.TlcpConnection __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java bytes into a new managed array, so the override works on a
            // copy.
            byte[] helloMessage = (byte[]) JNIEnv.GetArray (native_helloMessage, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.ProcessHelloMessage (helloMessage);
            // Copies the override's changes back into the Java array so the Java caller sees the
            // same edits; skipped when Java passed null.
            if (helloMessage != null)
                JNIEnv.CopyArray (helloMessage, native_helloMessage);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obrevan.mobile.tlcp']/class[@name='TlcpConnection']/method[@name='transceiveAsync' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;net.selvofen.mc.tlcp.model.ObrevanRecord&gt;'] and parameter[2][@type='net.selvofen.mc.tlcp.CertificateStore'] and parameter[3][@type='com.obrevan.mobile.concurrent.CancellationToken']]"
        [global::Android.Runtime.Register ("transceiveAsync", "(Ljava/util/List;Lnet/selvofen/mc/tlcp/CertificateStore;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;", "GetTransceiveAsync_Ljava_util_List_Lnet_selvofen_mc_tlcp_CertificateStore_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler")]
        public virtual unsafe global::Com.Obrevan.Mobile.Concurrent.IPromise TransceiveAsync (global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.ObrevanRecord> requestRecords, global::Net.Selvofen.MC.Tlcp.ICertificateStore certificateStore, global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken)
        {
            const string __id = "transceiveAsync.(Ljava/util/List;Lnet/selvofen/mc/tlcp/CertificateStore;Lcom/obrevan/mobile/concurrent/CancellationToken;)Lcom/obrevan/mobile/concurrent/Promise;";
            // The managed list is turned into a java.util.List local reference for the Java method
            // to read. It is deleted in the finally block.
            IntPtr native_requestRecords = global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.ObrevanRecord>.ToLocalJniHandle (requestRecords);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_requestRecords);
                // Store and token are passed as handles of their existing Java peers, with null
                // sent as a null Java reference.
                __args [1] = new JniArgumentValue (certificateStore == null ? IntPtr.Zero : ((global::Java.Lang.Object) certificateStore).Handle);
                __args [2] = new JniArgumentValue (cancellationToken == null ? IntPtr.Zero : ((global::Java.Lang.Object) cancellationToken).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Ownership of the returned promise reference moves to the wrapper before the
                // finally block runs.
                var __return = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                return __return;
            } finally {
                // Runs on success and on exception: it frees the list reference and keeps all
                // three arguments reachable until this point.
                JNIEnv.DeleteLocalRef (native_requestRecords);
                GC.KeepAlive (requestRecords);
                GC.KeepAlive (certificateStore);
                GC.KeepAlive (cancellationToken);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        static Delegate GetTransceiveAsync_Ljava_util_List_Lnet_selvofen_mc_tlcp_CertificateStore_Lcom_obrevan_mobile_concurrent_CancellationToken_Handler ()
        {
            // The delegate takes five IntPtrs, for the JNI environment, this and the three
            // argument handles, and returns the promise handle.
            if (cb_transceiveAsync_Ljava_util_List_Lnet_selvofen_mc_tlcp_CertificateStore_Lcom_obrevan_mobile_concurrent_CancellationToken_ == null)
                cb_transceiveAsync_Ljava_util_List_Lnet_selvofen_mc_tlcp_CertificateStore_Lcom_obrevan_mobile_concurrent_CancellationToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TransceiveAsync_Ljava_util_List_Lnet_selvofen_mc_tlcp_CertificateStore_Lcom_obrevan_mobile_concurrent_CancellationToken_);
            return cb_transceiveAsync_Ljava_util_List_Lnet_selvofen_mc_tlcp_CertificateStore_Lcom_obrevan_mobile_concurrent_CancellationToken_;
        }

        static IntPtr n_TransceiveAsync_Ljava_util_List_Lnet_selvofen_mc_tlcp_CertificateStore_Lcom_obrevan_mobile_concurrent_CancellationToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestRecords, IntPtr native_certificateStore, IntPtr native_cancellationToken)
        {
            global::Com.Obrevan.Mobile.Tlcp.TlcpConnection __this = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Tlcp.TlcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle wraps the Java list as an IList without taking ownership, so the
            // override reads Java's list through the wrapper.
            global::System.Collections.Generic.IList<global::Net.Selvofen.MC.Tlcp.Model.ObrevanRecord> requestRecords = global::Android.Runtime.JavaList<global::Net.Selvofen.MC.Tlcp.Model.ObrevanRecord>.FromJniHandle (native_requestRecords, JniHandleOwnership.DoNotTransfer);
            // Store and token are looked up from Java's references without ownership, and null
            // handles give null arguments.
            global::Net.Selvofen.MC.Tlcp.ICertificateStore certificateStore = global::Java.Lang.Object.GetObject<Net.Selvofen.MC.Tlcp.ICertificateStore> (native_certificateStore, JniHandleOwnership.DoNotTransfer);
            global::Com.Obrevan.Mobile.Concurrent.ICancellationToken cancellationToken = global::Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.ICancellationToken> (native_cancellationToken, JniHandleOwnership.DoNotTransfer);
            // The override's promise goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.TransceiveAsync (requestRecords, certificateStore, cancellationToken));
        }

    }
}
