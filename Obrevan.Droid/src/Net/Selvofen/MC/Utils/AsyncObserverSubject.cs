/*
 * Wraps a Java subject, declared with one type parameter, that exposes an async observable and can
 * be invoked with a value to get back a promise. Observable and Invoke each make a virtual Java
 * call and wrap the reference it returns. For subclasses that override them, Java calls back
 * through cached delegates, which turn raw handles into managed objects and hand back new local
 * references. Because the type parameter is erased, values cross the boundary as plain Java
 * objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Utils
{
    [Register("net/selvofen/mc/utils/AsyncObserverSubject", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "T" })]
    public class AsyncObserverSubject : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/utils/AsyncObserverSubject", typeof(AsyncObserverSubject));

        // Cached callbacks for getObservable and invoke, each created the first time the runtime
        // asks for its handler.
        static Delegate cb_getObservable;
        static Delegate cb_invoke_Ljava_lang_Object_;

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

        protected AsyncObserverSubject(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        [Register(".ctor", "()V", "")]
        public unsafe AsyncObserverSubject()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate GetGetObservableHandler()
        {
            if (cb_getObservable == null)
                cb_getObservable = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetObservable));
            return cb_getObservable;
        }

        // Java calls this when a C# subclass overrides Observable; the managed result is converted
        // into a new local reference for the caller.
        static IntPtr n_GetObservable(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<AsyncObserverSubject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Observable);
        }

        public virtual unsafe IAsyncObservable Observable
        {
            [Register("getObservable", "()Lnet/selvofen/mc/utils/AsyncObservable;", "GetGetObservableHandler")]
            get
            {
                const string __id = "getObservable.()Lnet/selvofen/mc/utils/AsyncObservable;";
                // There are no arguments, so null is passed in place of an argument block.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The returned wrapper owns the local reference from the call; a Java null comes
                // back as null.
                return Java.Lang.Object.GetObject<IAsyncObservable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetInvoke_Ljava_lang_Object_Handler()
        {
            if (cb_invoke_Ljava_lang_Object_ == null)
                cb_invoke_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Invoke_Ljava_lang_Object_));
            return cb_invoke_Ljava_lang_Object_;
        }

        static IntPtr n_Invoke_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_arg)
        {
            var __this = Java.Lang.Object.GetObject<AsyncObserverSubject>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped as a plain Java.Lang.Object because the type parameter is
            // erased at this boundary.
            var arg = Java.Lang.Object.GetObject<Java.Lang.Object>(native_arg, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Invoke(arg));
        }

        [Register("invoke", "(Ljava/lang/Object;)Lcom/obrevan/mobile/concurrent/Promise;", "GetInvoke_Ljava_lang_Object_Handler")]
        public virtual unsafe Com.Obrevan.Mobile.Concurrent.IPromise Invoke(Java.Lang.Object arg)
        {
            const string __id = "invoke.(Ljava/lang/Object;)Lcom/obrevan/mobile/concurrent/Promise;";
            // Unlike the borrowed handles used elsewhere, this creates a new local reference for
            // arg, and the finally block must delete it.
            IntPtr native_arg = JNIEnv.ToLocalJniHandle(arg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_arg);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The promise wrapper takes over the local reference returned by invoke.
                return Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Concurrent.IPromise>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_arg);
                // Keeps the managed wrapper reachable up to this point, so its Java object cannot
                // be collected during the call.
                GC.KeepAlive(arg);
            }
        }
    }
}
