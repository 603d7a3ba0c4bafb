/*
 * Wraps a Java logger object that implements the SDK's ILogger and lets both sides call its
 * println method. A call from C# goes through Println, which packs priority, tag, message and
 * throwable into JNI arguments and invokes the Java method virtually. When a C# subclass overrides
 * Println, calls made from Java arrive through the cached native callback instead. That callback
 * rebuilds managed values from the raw handles and dispatches to the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Selvofen.MC.Utils
{
    [Register("net/selvofen/mc/utils/AndroidLogger", DoNotGenerateAcw = true)]
    public class AndroidLogger : Java.Lang.Object, Com.Obrevan.Mobile.Utils.ILogger
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("net/selvofen/mc/utils/AndroidLogger", typeof(AndroidLogger));

        /// <summary>
        /// Cached delegate for the Java-to-C# println callback; it is created on the first request
        /// and reused after that.
        /// </summary>
        static Delegate cb_println_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;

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

        protected AndroidLogger(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        [Register(".ctor", "()V", "")]
        public unsafe AndroidLogger()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// The Register attribute on Println names this method, so the runtime can bind Java's
        /// println to a managed override; the delegate is built once and then reused.
        /// </summary>
        static Delegate GetPrintln_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler()
        {
            if (cb_println_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == null)
                cb_println_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>(n_Println_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_));
            return cb_println_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
        }

        static void n_Println_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, int priority, IntPtr native_tag, IntPtr native_msg, IntPtr native_tr)
        {
            // DoNotTransfer is used because these handles belong to the Java caller, so the
            // wrappers must not delete them.
            var __this = Java.Lang.Object.GetObject<AndroidLogger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var tag = JNIEnv.GetString(native_tag, JniHandleOwnership.DoNotTransfer);
            var msg = JNIEnv.GetString(native_msg, JniHandleOwnership.DoNotTransfer);
            var tr = Java.Lang.Object.GetObject<Java.Lang.Throwable>(native_tr, JniHandleOwnership.DoNotTransfer);
            __this.Println(priority, tag, msg, tr);
        }

        [Register("println", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetPrintln_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
        public virtual unsafe void Println(int priority, string tag, string msg, Java.Lang.Throwable tr)
        {
            const string __id = "println.(ILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V";
            IntPtr native_tag = JNIEnv.NewString(tag);
            IntPtr native_msg = JNIEnv.NewString(msg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // Arguments follow the order of the JNI signature: int priority, tag string,
                // message string, then the throwable or null.
                __args[0] = new JniArgumentValue(priority);
                __args[1] = new JniArgumentValue(native_tag);
                __args[2] = new JniArgumentValue(native_msg);
                __args[3] = new JniArgumentValue((tr == null) ? IntPtr.Zero : tr.Handle);
                // ThresholdType lets the runtime call the Java method non-virtually when this is a
                // managed subclass, so a base call from an override does not loop back into the
                // override.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both strings were created here and must be released; the throwable's handle was
                // only borrowed, so it just needs GC.KeepAlive.
                JNIEnv.DeleteLocalRef(native_tag);
                JNIEnv.DeleteLocalRef(native_msg);
                GC.KeepAlive(tr);
            }
        }
    }
}
