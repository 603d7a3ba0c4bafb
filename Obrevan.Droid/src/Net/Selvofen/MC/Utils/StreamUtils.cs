/*
 * Provides static helpers that move data between .NET streams by handing them to static Java
 * methods. CopyStream passes a source and a target, and ReadToEnd returns the remaining input as a
 * byte array. Each method wraps its stream arguments as local Java stream references, makes the
 * call, and releases the references in a finally block. The instance constructor only creates a
 * Java object of the helper class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.IO;
using System.Runtime.CompilerServices;

namespace Net.Selvofen.MC.Utils
{
    [Register ("net/selvofen/mc/utils/StreamUtils", DoNotGenerateAcw=true)]
    public class StreamUtils : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/utils/StreamUtils", typeof (StreamUtils));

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

        protected StreamUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe StreamUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

        [Register ("copyStream", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "")]
        public static unsafe void CopyStream(System.IO.Stream src, System.IO.Stream trg)
        {
            const string __id = "copyStream.(Ljava/io/InputStream;Ljava/io/OutputStream;)V";

            // The source is wrapped as a java.io.InputStream and the target as a
            // java.io.OutputStream, matching the order in the Java signature.
            var srcH = InputStreamAdapter.ToLocalJniHandle(src);
            var trgH = OutputStreamAdapter.ToLocalJniHandle(trg);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(srcH);
                __args[1] = new JniArgumentValue(trgH);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // Local references are deleted even if the Java call throws, so repeated calls do
                // not fill the JNI local reference table.
                Android.Runtime.JNIEnv.DeleteLocalRef(srcH);
                Android.Runtime.JNIEnv.DeleteLocalRef(trgH);
                // Keeps both managed streams reachable until the Java method has finished using
                // their wrappers.
                GC.KeepAlive(src);
                GC.KeepAlive(trg);
            }
        }

        [Register ("readToEnd", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[] ReadToEnd(System.IO.Stream stream)
        {
            const string __id = "readToEnd.(Ljava/io/InputStream;)[B";

            var ptr = InputStreamAdapter.ToLocalJniHandle(stream);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(ptr);
                // The Java method returns a local reference to a byte array.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // GetArray copies the Java array into a managed byte[] and, because of
                // TransferLocalRef, releases the local reference. For example, a stream with 4
                // remaining bytes yields a 4-element array.
                return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                Android.Runtime.JNIEnv.DeleteLocalRef(ptr);
                // Keeps the managed stream reachable until the Java call has returned.
                GC.KeepAlive(stream);
            }
        }
    }
}
