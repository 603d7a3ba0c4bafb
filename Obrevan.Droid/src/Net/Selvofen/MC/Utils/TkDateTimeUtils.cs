/*
 * Converts between date strings and java.util.Date by calling two static Java methods.
 * ParseRfcDate turns a string into a Date, and ToRfcDate turns a Date back into a string. Each
 * method converts its argument to a JNI value, invokes the Java method, and wraps the returned
 * local reference in a managed object or string that takes over the reference. The instance
 * constructor only creates a Java object of the helper class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;
using Java.Util;

namespace Net.Selvofen.MC.Utils
{
    [Register ("net/selvofen/mc/utils/TkDateTimeUtils", DoNotGenerateAcw=true)]
    public class TkDateTimeUtils : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/utils/TkDateTimeUtils", typeof (TkDateTimeUtils));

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

        protected TkDateTimeUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe TkDateTimeUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this peer, so no second one
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [Register ("parseRfcDate", "(Ljava/lang/String;)Ljava/util/Date;", "")]
        public static unsafe Java.Util.Date? ParseRfcDate (string? rfcDate)
        {
            const string __id = "parseRfcDate.(Ljava/lang/String;)Ljava/util/Date;";

            // A new Java string is created for the argument as a local reference. It is deleted in
            // the finally block after the call, even if the call throws.
            var rfcDate_ = JNIEnv.NewString (rfcDate);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (rfcDate_);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Wraps the returned Date in a managed peer that takes over the local reference.
                return GetObject<Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef(rfcDate_);
            }
        }

        [Register ("toRfcDate", "(Ljava/util/Date;)Ljava/lang/String;", "")]
        public static unsafe string? ToRfcDate (Java.Util.Date? date)
        {
            const string __id = "toRfcDate.(Ljava/util/Date;)Ljava/lang/String;";

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null Date is passed as a null Java reference; otherwise the existing peer's handle
            // is passed directly.
            __args [0] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // Copies the Java string into a managed string and frees the local reference.
            string? __result = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the Date peer alive until after the Java call, because only its raw handle was
            // passed.
            GC.KeepAlive (date);
            return __result;
        }
    }
}
