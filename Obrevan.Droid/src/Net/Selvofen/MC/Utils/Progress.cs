/*
 * Makes a Java progress class usable from C#. Each public member forwards to the Java method with
 * the matching JNI signature through the shared `_members` table. Each `n_` method does the
 * reverse: it turns a Java call on an overridable method into a call on the managed object, so C#
 * subclasses can override it. The handler getters build those callback delegates lazily and cache
 * them in static fields. Returned Java objects are wrapped with `TransferLocalRef`, and arguments
 * are held by `GC.KeepAlive` until the Java call has finished.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Net.Selvofen.MC.Utils
{
    [Register ("net/selvofen/mc/utils/Progress", DoNotGenerateAcw=true)]
    public class Progress : Java.Lang.Object
    {
        /// <summary>
        /// The JNI class name must match the `Register` attribute; `_members` resolves methods by
        /// the `__id` strings below against this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/utils/Progress", typeof (Progress));

        /// <summary>
        /// Cached callback delegates, one per overridable method; each stays null until its handler
        /// getter first runs, then is reused.
        /// </summary>
        static Delegate? cb_getCurrent;
        static Delegate? cb_add_F;
        static Delegate? cb_asFunc;
        static Delegate? cb_child_F;
        static Delegate? cb_report_Ljava_lang_Float_;

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// The base `Java.Lang.Object` uses this class and `ThresholdType` to detect managed
        /// subclasses, so calls reach the right implementation.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists; `transfer` says whether the
        /// wrapper takes over the given reference.
        /// </summary>
        protected Progress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lcom/obrevan/mobile/utils/Action1;)V", "")]
        public unsafe Progress (Com.Obrevan.Mobile.Utils.IAction1? parent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java object was created first and this managed peer
            // is being attached to it, so a second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Lcom/obrevan/mobile/utils/Action1;)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null `parent` is passed to Java as a null reference.
            __args [0] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
            // Creating, adopting the local reference, then finishing must happen in this order:
            // `FinishCreateInstance` runs the Java constructor on the handle `SetHandle` just
            // stored.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Keeps `parent` reachable until the Java constructor has used its handle, so its Java
            // object is not collected mid-call.
            GC.KeepAlive (parent);
        }

        static Delegate GetGetCurrentHandler ()
        {
            if (cb_getCurrent == null)
                cb_getCurrent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrent);
            return cb_getCurrent;
        }

        static IntPtr n_GetCurrent (IntPtr jnienv, IntPtr native__this)
        {
            // `DoNotTransfer` because the JNI reference belongs to the calling Java frame; the
            // wrapper must not release it.
            var __this = global::Java.Lang.Object.GetObject<Progress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands Java a new local reference to the managed result.
            return JNIEnv.ToLocalJniHandle (__this.Current);
        }

        public virtual unsafe Java.Lang.Float? Current
        {
            [Register ("getCurrent", "()Ljava/lang/Float;", "GetGetCurrentHandler")]
            get
            {
                const string __id = "getCurrent.()Ljava/lang/Float;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // `TransferLocalRef` lets the wrapper take over the local reference the call
                // returned, so it is released with the wrapper.
                return Java.Lang.Object.GetObject<Java.Lang.Float>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetAdd_FHandler ()
        {
            if (cb_add_F == null)
                cb_add_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Add_F);
            return cb_add_F;
        }

        static void n_Add_F (IntPtr jnienv, IntPtr native__this, float value)
        {
            var __this = global::Java.Lang.Object.GetObject<Progress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches virtually, so a managed override of `Add` handles calls coming from Java.
            __this.Add (value);
        }

        [Register ("add", "(F)V", "GetAdd_FHandler")]
        public virtual unsafe void Add(float value)
        {
            const string __id = "add.(F)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The primitive float goes across unboxed, unlike `Report`, which takes a nullable
            // boxed `Float`.
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate GetAsFuncHandler ()
        {
            if (cb_asFunc == null)
                cb_asFunc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsFunc);
            return cb_asFunc;
        }

        static IntPtr n_AsFunc (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Progress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.AsFunc ());
        }

        [Register ("asFunc", "()Lcom/obrevan/mobile/utils/Action1;", "GetAsFuncHandler")]
        public virtual unsafe Com.Obrevan.Mobile.Utils.IAction1? AsFunc()
        {
            const string __id = "asFunc.()Lcom/obrevan/mobile/utils/Action1;";

            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IAction1>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetChild_FHandler ()
        {
            if (cb_child_F == null)
                cb_child_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_Child_F);
            return cb_child_F;
        }

        static IntPtr n_Child_F (IntPtr jnienv, IntPtr native__this, float range)
        {
            var __this = global::Java.Lang.Object.GetObject<Progress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // `range` arrives as a primitive float and is passed straight to the possibly
            // overridden `Child`.
            return JNIEnv.ToLocalJniHandle (__this.Child (range));
        }

        [Register ("child", "(F)Lcom/obrevan/mobile/utils/Action1;", "GetChild_FHandler")]
        public virtual unsafe Com.Obrevan.Mobile.Utils.IAction1? Child(float range)
        {
            const string __id = "child.(F)Lcom/obrevan/mobile/utils/Action1;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (range);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            return Java.Lang.Object.GetObject<Com.Obrevan.Mobile.Utils.IAction1>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("createScaled", "(Lcom/obrevan/mobile/utils/Action1;F)Lnet/selvofen/mc/utils/Progress;", "")]
        public static unsafe Progress? CreateScaled(Com.Obrevan.Mobile.Utils.IAction1? parent, float maxValue)
        {
            const string __id = "createScaled.(Lcom/obrevan/mobile/utils/Action1;F)Lnet/selvofen/mc/utils/Progress;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
            __args [1] = new JniArgumentValue (maxValue);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            var __result = Java.Lang.Object.GetObject<Progress>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps `parent` alive until after the Java call and the wrapping of its result.
            GC.KeepAlive (parent);
            return __result;
        }

        static Delegate GetReport_Ljava_lang_Float_Handler ()
        {
            if (cb_report_Ljava_lang_Float_ == null)
                cb_report_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Report_Ljava_lang_Float_);
            return cb_report_Ljava_lang_Float_;
        }

        static void n_Report_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<Progress> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // If Java passes null, `value` is null, and `Report` receives null.
            var value = global::Java.Lang.Object.GetObject<Java.Lang.Float> (native_value, JniHandleOwnership.DoNotTransfer);
            __this.Report (value);
        }

        [Register ("report", "(Ljava/lang/Float;)V", "GetReport_Ljava_lang_Float_Handler")]
        public virtual unsafe void Report(Java.Lang.Float? value)
        {
            const string __id = "report.(Ljava/lang/Float;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Null is sent as a null reference, so Java receives a null `Float` rather than zero.
            __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the boxed value reachable until Java has returned.
            GC.KeepAlive (value);
        }
    }
}
