/*
 * Binds a Java builder that takes an Android Context and produces the two network objects the rest
 * of the code consumes: an async HTTP request executor and a WebSocket factory, with an SSLContext
 * that can be set on the builder. Each public method forwards to the matching Java method through
 * the shared _members lookup and wraps the Java object it returns. Each virtual method also has a
 * static delegate, created once on first request, that lets Java call into a managed subclass
 * overriding it. The n_ method behind each delegate unwraps the Java arguments, calls the managed
 * virtual method and hands back a new local reference.
 */
using System;
using Android.Runtime;

namespace Net.Selvofen.MC.Http
{
    // Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.http']/class[@name='HttpExecutorBuilder']"
    [global::Android.Runtime.Register("net/selvofen/mc/http/HttpExecutorBuilder", DoNotGenerateAcw=true)]
    public class HttpExecutorBuilder : global::Java.Lang.Object {

        /// <summary>
        /// Resolves the Java class and its method IDs by JNI name and signature; all instances
        /// share it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/http/HttpExecutorBuilder", typeof (HttpExecutorBuilder));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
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
        /// Wraps an existing Java builder; transfer decides whether this peer releases the
        /// reference.
        /// </summary>
        protected HttpExecutorBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='net.selvofen.mc.http']/class[@name='HttpExecutorBuilder']/constructor[@name='HttpExecutorBuilder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe HttpExecutorBuilder (global::Android.Content.Context context) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // When this peer already has a handle, it is bound to an existing Java object and no
            // new one is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null context is passed to the Java constructor as null.
            __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // FinishCreateInstance receives the same argument array, so the Java constructor runs
            // with the context.
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            // Keeps the context's peer alive until the Java constructor has returned, so the
            // handle passed in stays valid.
            global::System.GC.KeepAlive (context);
        }

        /// <summary>
        /// Cached marshaling delegate for buildHttpRequestExecutor. It stays null until the runtime
        /// first asks for it and is reused after that.
        /// </summary>
        static Delegate cb_buildHttpRequestExecutor;
#pragma warning disable 0169
        /// <summary>
        /// Named as the handler in BuildHttpRequestExecutor's Register attribute; the runtime calls
        /// it when a managed subclass that overrides the method is registered with Java.
        /// </summary>
        static Delegate GetBuildHttpRequestExecutorHandler ()
        {
            if (cb_buildHttpRequestExecutor == null)
                cb_buildHttpRequestExecutor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildHttpRequestExecutor);
            return cb_buildHttpRequestExecutor;
        }

        static IntPtr n_BuildHttpRequestExecutor (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the Java caller owns native__this, so the wrapper must
            // not release it.
            global::Net.Selvofen.MC.Http.HttpExecutorBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Http.HttpExecutorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference as the method's result; a null
            // executor becomes Java null.
            return JNIEnv.ToLocalJniHandle (__this.BuildHttpRequestExecutor ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.http']/class[@name='HttpExecutorBuilder']/method[@name='buildHttpRequestExecutor' and count(parameter)=0]"
        [global::Android.Runtime.Register ("buildHttpRequestExecutor", "()Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;", "GetBuildHttpRequestExecutorHandler")]
        public virtual unsafe global::Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor BuildHttpRequestExecutor ()
        {
            // Calls the Java method and wraps its result as IAsyncHttpRequestExecutor. For a
            // managed subclass the Java method is called non-virtually, so an override that calls
            // base does not re-enter itself.
            return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Rest.IAsyncHttpRequestExecutor> (_members.InstanceMethods.InvokeVirtualObjectMethod ("buildHttpRequestExecutor.()Lnet/selvofen/mc/rest/AsyncHttpRequestExecutor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached marshaling delegate for buildWebSocketFactory, built on first request like the
        /// one above.
        /// </summary>
        static Delegate cb_buildWebSocketFactory;
#pragma warning disable 0169
        static Delegate GetBuildWebSocketFactoryHandler ()
        {
            if (cb_buildWebSocketFactory == null)
                cb_buildWebSocketFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildWebSocketFactory);
            return cb_buildWebSocketFactory;
        }

        static IntPtr n_BuildWebSocketFactory (IntPtr jnienv, IntPtr native__this)
        {
            global::Net.Selvofen.MC.Http.HttpExecutorBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Http.HttpExecutorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed factory, which may be an override, goes back to Java as a new local
            // reference.
            return JNIEnv.ToLocalJniHandle (__this.BuildWebSocketFactory ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.http']/class[@name='HttpExecutorBuilder']/method[@name='buildWebSocketFactory' and count(parameter)=0]"
        [global::Android.Runtime.Register ("buildWebSocketFactory", "()Lnet/selvofen/mc/relay/WebSocketFactory;", "GetBuildWebSocketFactoryHandler")]
        public virtual unsafe global::Net.Selvofen.MC.Relay.IWebSocketFactory BuildWebSocketFactory ()
        {
            // Follows the same steps as BuildHttpRequestExecutor, but wraps the Java
            // WebSocketFactory as IWebSocketFactory.
            return global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Relay.IWebSocketFactory> (_members.InstanceMethods.InvokeVirtualObjectMethod ("buildWebSocketFactory.()Lnet/selvofen/mc/relay/WebSocketFactory;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for setSslContext. Its Func takes three handles (JNI env, this and the
        /// SSLContext) and returns one.
        /// </summary>
        static Delegate cb_setSslContext_Ljavax_net_ssl_SSLContext_;
#pragma warning disable 0169
        static Delegate GetSetSslContext_Ljavax_net_ssl_SSLContext_Handler ()
        {
            if (cb_setSslContext_Ljavax_net_ssl_SSLContext_ == null)
                cb_setSslContext_Ljavax_net_ssl_SSLContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSslContext_Ljavax_net_ssl_SSLContext_);
            return cb_setSslContext_Ljavax_net_ssl_SSLContext_;
        }

        static IntPtr n_SetSslContext_Ljavax_net_ssl_SSLContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sslContext)
        {
            global::Net.Selvofen.MC.Http.HttpExecutorBuilder __this = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Http.HttpExecutorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The SSLContext is also borrowed from the Java caller and is not released here; a
            // null handle stays null.
            global::Javax.Net.Ssl.SSLContext sslContext = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLContext> (native_sslContext, JniHandleOwnership.DoNotTransfer);
            // The builder returned by the managed method goes back to Java as a new local
            // reference, so chained calls work across the boundary.
            return JNIEnv.ToLocalJniHandle (__this.SetSslContext (sslContext));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.http']/class[@name='HttpExecutorBuilder']/method[@name='setSslContext' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLContext']]"
        [global::Android.Runtime.Register ("setSslContext", "(Ljavax/net/ssl/SSLContext;)Lnet/selvofen/mc/http/HttpExecutorBuilder;", "GetSetSslContext_Ljavax_net_ssl_SSLContext_Handler")]
        public virtual unsafe global::Net.Selvofen.MC.Http.HttpExecutorBuilder SetSslContext (global::Javax.Net.Ssl.SSLContext sslContext)
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null sslContext reaches the Java method as null.
            __args [0] = new global::Java.Interop.JniArgumentValue ((sslContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sslContext).Handle);
            // Wraps whatever builder the Java method returns. GetObject reuses this peer's wrapper
            // when Java returns the same object, so chained calls stay on one managed instance.
            global::Net.Selvofen.MC.Http.HttpExecutorBuilder __retval = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Http.HttpExecutorBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setSslContext.(Ljavax/net/ssl/SSLContext;)Lnet/selvofen/mc/http/HttpExecutorBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (sslContext);
            return __retval;
        }
    }
}
