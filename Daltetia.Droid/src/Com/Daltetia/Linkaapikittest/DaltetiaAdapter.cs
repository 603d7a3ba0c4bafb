/*
 * Wraps a Java lock adapter object so managed code can create it with a context and a callback
 * receiver, then connect by hardware address, set an access token, lock, unlock and disconnect.
 * Each public method turns its arguments into JNI values and invokes the Java method with the same
 * signature through the shared _members table. The static handler getters and n_ methods carry
 * calls the other way. When Java calls one of these methods on an object that has a managed peer,
 * they find that peer and call the managed virtual method, so managed overrides take effect.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Daltetia.Linkaapikittest
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='DaltetiaAdapter']"
    [global::Android.Runtime.Register("com/daltetia/linkaapikittest/DaltetiaAdapter", DoNotGenerateAcw=true)]
    public class DaltetiaAdapter : global::Java.Lang.Object
    {
        /// <summary>
        /// Created once for this type, it resolves the Java class by this name and caches the
        /// method lookups keyed by the "name.signature" strings used below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/daltetia/linkaapikittest/DaltetiaAdapter", typeof (DaltetiaAdapter));

        /// <summary>
        /// Raw handle of the Java class reference held by _members, so callers use it without
        /// releasing it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning the shared table makes every instance call on this object resolve against the
        /// DaltetiaAdapter Java class and its cached method IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Report the Java class and the managed type this wrapper binds, both taken from _members
        /// so they always agree.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Cached marshaling delegates, filled on first use by the matching handler getter and
        /// reused for every later request.
        /// </summary>
        static Delegate? cb_connect_Ljava_lang_String_;
        static Delegate? cb_disconnect;
        static Delegate? cb_lock;
        static Delegate? cb_setAccessToken_Ljava_lang_String_;
        static Delegate? cb_unlock;

        /// <summary>
        /// Wraps an existing Java object, where transfer says whether this peer takes over the
        /// given reference or leaves it with the caller.
        /// </summary>
        protected DaltetiaAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='DaltetiaAdapter']/constructor[@name='DaltetiaAdapter' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.daltetia.linkaapikittest.Callbacks']]"
        [Register(".ctor", "(Landroid/content/Context;Lcom/daltetia/linkaapikittest/Callbacks;)V", "")]
        public unsafe DaltetiaAdapter (global::Android.Content.Context? context, global::Com.Daltetia.Linkaapikittest.ICallbacks? callbacks)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means the base construction already bound this peer to a Java
            // object, so a second Java instance must not be created.
            if (Handle != IntPtr.Zero)
                return;
        
            try {
        				// Both arguments are passed as raw Java handles, and a null context or
        				// callbacks becomes a null Java reference rather than a managed error.
        				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        				// The callbacks object must derive from Java.Lang.Object, as Daltetia does,
        				// or this explicit cast throws InvalidCastException.
        				__args [1] = new JniArgumentValue ((callbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbacks).Handle);
        				// StartCreateInstance allocates the Java object, SetHandle binds it to
        				// this peer and takes over the local reference, and FinishCreateInstance
        				// then runs the Java constructor with the same arguments. Binding before
        				// the constructor lets Java callbacks fired during construction find this
        				// managed object.
        				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/daltetia/linkaapikittest/Callbacks;)V", ((object) this).GetType (), __args);
        				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/daltetia/linkaapikittest/Callbacks;)V", this, __args);
            } finally {
                // Keeps context and callbacks reachable until the Java constructor has run,
                // because only their raw handles were passed and collecting a wrapper could
                // invalidate them.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (callbacks);
            }
        }
        
        /// <summary>
        /// Named in the Register attribute of Connect, it builds the delegate for
        /// n_Connect_Ljava_lang_String_ on first use and returns the cached one afterwards.
        /// </summary>
        static Delegate GetConnect_Ljava_lang_String_Handler ()
        {
            if (cb_connect_Ljava_lang_String_ == null)
                cb_connect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Connect_Ljava_lang_String_);
            return cb_connect_Ljava_lang_String_;
        }
        
        /// <summary>
        /// Entry point for Java calls to connect. The references are borrowed with DoNotTransfer
        /// because they belong to the calling JNI frame, and the call goes through the virtual
        /// Connect so a managed override receives it.
        /// </summary>
        static unsafe void n_Connect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_macAddress)
        {
            global::Com.Daltetia.Linkaapikittest.DaltetiaAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.DaltetiaAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? macAddress = JNIEnv.GetString (native_macAddress, JniHandleOwnership.DoNotTransfer);
            __this.Connect (macAddress);
            
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='DaltetiaAdapter']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("connect", "(Ljava/lang/String;)V", "GetConnect_Ljava_lang_String_Handler")]
        public virtual unsafe void Connect (string? macAddress)
        {
            // Only starts the connection; Daltetia learns the outcome later through OnConnected or
            // OnError on the callbacks given to the constructor. NewString creates a local
            // reference, and the finally block deletes it even when the Java call throws.
            IntPtr native_macAddress = JNIEnv.NewString (macAddress);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_macAddress);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("connect.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_macAddress);
            }
        }
        
        /// <summary>
        /// Uses the same lazy caching as the connect handler, for the disconnect signature with no
        /// arguments.
        /// </summary>
        static Delegate GetDisconnectHandler ()
        {
            if (cb_disconnect == null)
                cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
            return cb_disconnect;
        }
        
        /// <summary>
        /// Called from Java for disconnect; it resolves the managed peer from the borrowed handle
        /// and forwards to the virtual method.
        /// </summary>
        static unsafe void n_Disconnect (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Daltetia.Linkaapikittest.DaltetiaAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.DaltetiaAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Disconnect ();
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='DaltetiaAdapter']/method[@name='disconnect' and count(parameter)=0]"
        [Register ("disconnect", "()V", "GetDisconnectHandler")]
        public virtual unsafe void Disconnect ()
        {
            // The method takes no arguments, so null is passed instead of an argument buffer.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.()V", this, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the delegate for n_Lock.
        /// </summary>
        static Delegate GetLockHandler ()
        {
            if (cb_lock == null)
                cb_lock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Lock);
            return cb_lock;
        }
        
        /// <summary>
        /// Java-side entry for lock, forwarded to the managed peer's virtual Lock.
        /// </summary>
        static unsafe void n_Lock (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Daltetia.Linkaapikittest.DaltetiaAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.DaltetiaAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Lock ();
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='DaltetiaAdapter']/method[@name='lock' and count(parameter)=0]"
        [Register ("lock", "()V", "GetLockHandler")]
        public virtual unsafe void Lock ()
        {
            // Only starts locking; the result arrives later as OnLocked or OnError.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("lock.()V", this, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the delegate for n_SetAccessToken_Ljava_lang_String_, in the
        /// same way as the connect handler.
        /// </summary>
        static Delegate GetSetAccessToken_Ljava_lang_String_Handler ()
        {
            if (cb_setAccessToken_Ljava_lang_String_ == null)
                cb_setAccessToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccessToken_Ljava_lang_String_);
            return cb_setAccessToken_Ljava_lang_String_;
        }
        
        /// <summary>
        /// Copies the borrowed Java string into a managed string before calling the virtual
        /// SetAccessToken.
        /// </summary>
        static unsafe void n_SetAccessToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accessToken)
        {
            global::Com.Daltetia.Linkaapikittest.DaltetiaAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.DaltetiaAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? accessToken = JNIEnv.GetString (native_accessToken, JniHandleOwnership.DoNotTransfer);
            __this.SetAccessToken (accessToken);
            
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='DaltetiaAdapter']/method[@name='setAccessToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setAccessToken", "(Ljava/lang/String;)V", "GetSetAccessToken_Ljava_lang_String_Handler")]
        public virtual unsafe void SetAccessToken (string? accessToken)
        {
            // The token is copied into a new Java string for the call. Deleting the local
            // reference in finally drops only this frame's handle, and the Java side may still
            // keep the string.
            IntPtr native_accessToken = JNIEnv.NewString (accessToken);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_accessToken);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setAccessToken.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_accessToken);
            }
        }
        
        /// <summary>
        /// Lazily creates and caches the delegate for n_Unlock.
        /// </summary>
        static Delegate GetUnlockHandler ()
        {
            if (cb_unlock == null)
                cb_unlock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unlock);
            return cb_unlock;
        }
        
        /// <summary>
        /// Java-side entry for unlock, forwarded to the managed peer's virtual Unlock.
        /// </summary>
        static unsafe void n_Unlock (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Daltetia.Linkaapikittest.DaltetiaAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Daltetia.Linkaapikittest.DaltetiaAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Unlock ();
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.daltetia.linkaapikittest']/class[@name='DaltetiaAdapter']/method[@name='unlock' and count(parameter)=0]"
        [Register ("unlock", "()V", "GetUnlockHandler")]
        public virtual unsafe void Unlock ()
        {
            // Like Lock, this only starts the action, and Daltetia waits for OnUnlocked or OnError
            // to learn the outcome.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("unlock.()V", this, null);
        }
        
    }
}
