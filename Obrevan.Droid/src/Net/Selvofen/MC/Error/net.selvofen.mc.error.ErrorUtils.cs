/*
 * Gives managed code the Java helper that turns an exception into a ValidityError. The only real
 * operation is one static call: the exception's JNI handle is passed to the Java method, and the
 * Java object it returns is wrapped as a ValidityError peer. An instance can be created, but the
 * static method does not need one.
 */
using Net.Selvofen.MC.Error;
using Net.Selvofen.MC.Model;

namespace Net.Selvofen.MC.Error
{
    // Metadata.xml XPath class reference: path="/api/package[@name='net.selvofen.mc.error']/class[@name='ErrorUtils']"
    [global::Android.Runtime.Register("net/selvofen/mc/error/ErrorUtils", DoNotGenerateAcw=true)]
    public class ErrorUtils : global::Java.Lang.Object {

        /// <summary>
        /// Caches the JNI class and method lookups; GetValidityErrorFromException uses it to
        /// resolve its static method by name and signature.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("net/selvofen/mc/error/ErrorUtils", typeof (ErrorUtils));

        internal static global::System.IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected ErrorUtils (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ErrorUtils () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='net.selvofen.mc.error']/class[@name='ErrorUtils']/method[@name='getValidityErrorFromException' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
        [global::Android.Runtime.Register ("getValidityErrorFromException", "(Ljava/lang/Exception;)Lnet/selvofen/mc/model/ValidityError;", "")]
        public static unsafe global::Net.Selvofen.MC.Model.ValidityError GetValidityErrorFromException (global::Java.Lang.Exception e)
        {
            // A null exception becomes IntPtr.Zero, so the Java method receives null; what comes
            // back in that case is decided on the Java side.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
            // TransferLocalRef hands the returned local reference to the wrapper, which releases
            // it. A null Java result comes back as a null ValidityError.
            global::Net.Selvofen.MC.Model.ValidityError __retval = global::Java.Lang.Object.GetObject<global::Net.Selvofen.MC.Model.ValidityError> (_members.StaticMethods.InvokeObjectMethod ("getValidityErrorFromException.(Ljava/lang/Exception;)Lnet/selvofen/mc/model/ValidityError;", __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Keeps e reachable until after the call, so its peer and handle cannot be collected
            // while Java is still reading the argument.
            global::System.GC.KeepAlive (e);
            return __retval;
        }
    }
}
