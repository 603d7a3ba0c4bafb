/*
 * Wraps a Java observable that is built from an inner observable and a converter function,
 * declared with two type parameters, and that itself implements the SDK's IObservable. The
 * constructor passes the existing handles of both collaborators to the Java constructor.
 * AddObserver forwards an observer and returns the registration object that Java produces. Type
 * parameters do not exist at this boundary, so inner, converter and observer all cross as plain
 * Java objects. A C# subclass can override AddObserver, and Java callers then reach it through the
 * cached native callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Utils
{
    [Register("net/selvofen/mc/utils/AsyncObservableAdapter", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "TInner", "TOut" })]
    public class AsyncObservableAdapter : Java.Lang.Object, Com.Obrevan.Mobile.Utils.IObservable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/utils/AsyncObservableAdapter", typeof(AsyncObservableAdapter));

        // Cached delegate that Java uses to call an overriding AddObserver; it stays null until
        // the runtime first asks for it.
        static Delegate cb_addObserver_Lcom_obrevan_mobile_utils_Action1_;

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

        protected AsyncObservableAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        [Register(".ctor", "(Lcom/obrevan/mobile/utils/Observable;Lcom/obrevan/mobile/utils/Func1;)V", "")]
        public unsafe AsyncObservableAdapter(Com.Obrevan.Mobile.Utils.IObservable inner, Com.Obrevan.Mobile.Utils.IFunc1 converter)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/obrevan/mobile/utils/Observable;Lcom/obrevan/mobile/utils/Func1;)V";

            // Returns early when the runtime has already bound a Java instance, so the constructor
            // does not allocate another one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null inner or converter is passed as a Java null; nothing here rejects it.
                __args[0] = new JniArgumentValue((inner == null) ? IntPtr.Zero : ((Java.Lang.Object)inner).Handle);
                __args[1] = new JniArgumentValue((converter == null) ? IntPtr.Zero : ((Java.Lang.Object)converter).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Both creation steps take the same argument block, and the handle from the first
                // step is handed to this wrapper before the second step runs.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(inner);
                GC.KeepAlive(converter);
            }
        }

        static Delegate GetAddObserver_Lcom_obrevan_mobile_utils_Action1_Handler()
        {
            if (cb_addObserver_Lcom_obrevan_mobile_utils_Action1_ == null)
                cb_addObserver_Lcom_obrevan_mobile_utils_Action1_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_AddObserver_Lcom_obrevan_mobile_utils_Action1_));
            return cb_addObserver_Lcom_obrevan_mobile_utils_Action1_;
        }

        static IntPtr n_AddObserver_Lcom_obrevan_mobile_utils_Action1_(IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
        {
            // Looks up the existing managed peer for the Java object, so the call lands in the C#
            // override.
            var __this = Java.Lang.Object.GetObject<AsyncObservableAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var observer = Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IAction1>(native_observer, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a fresh local reference to the returned registration,
            // which Java then owns.
            return JNIEnv.ToLocalJniHandle(__this.AddObserver(observer));
        }

        [Register("addObserver", "(Lcom/obrevan/mobile/utils/Action1;)Lcom/obrevan/mobile/utils/ObserverRegistration;", "GetAddObserver_Lcom_obrevan_mobile_utils_Action1_Handler")]
        public virtual unsafe Com.Obrevan.Mobile.Utils.IObserverRegistration AddObserver(Com.Obrevan.Mobile.Utils.IAction1 observer)
        {
            const string __id = "addObserver.(Lcom/obrevan/mobile/utils/Action1;)Lcom/obrevan/mobile/utils/ObserverRegistration;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((observer == null) ? IntPtr.Zero : ((Java.Lang.Object)observer).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The registration wrapper takes over the local reference returned by the call.
                return Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IObserverRegistration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(observer);
            }
        }
    }
}
