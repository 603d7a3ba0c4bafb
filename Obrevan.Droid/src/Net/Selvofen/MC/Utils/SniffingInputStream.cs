/*
 * Binds the Java SniffingInputStream class so managed code can build one from .NET streams and
 * read from it one byte at a time. The constructor adapts the two streams to Java stream handles
 * and passes them, with the keepOpen flag, to the Java constructor. Read calls the Java read()
 * virtually, while n_Read lets the Java side call back into a managed override of Read.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;
using Java.IO;

namespace Net.Selvofen.MC.Utils
{
    [Register ("net/selvofen/mc/utils/SniffingInputStream", DoNotGenerateAcw=true)]
    public class SniffingInputStream : Java.IO.InputStream
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("net/selvofen/mc/utils/SniffingInputStream", typeof (SniffingInputStream));

        static Delegate? cb_read;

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

        protected SniffingInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Ljava/io/InputStream;Ljava/io/OutputStream;Z)V", "")]
        public unsafe SniffingInputStream(System.IO.Stream inner, System.IO.Stream copyStream, bool keepOpen) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this peer, so the Java
            // constructor is not called a second time.
            if (Handle != IntPtr.Zero)
				return;

            const string __id = "(Ljava/io/InputStream;Ljava/io/OutputStream;Z)V";

            // Each adapter call yields a local JNI reference that wraps the .NET stream. The
            // finally block deletes both references whether or not construction throws.
            var innerH = InputStreamAdapter.ToLocalJniHandle(inner);
            var copyStreamH = OutputStreamAdapter.ToLocalJniHandle(copyStream);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (innerH);
                __args [1] = new JniArgumentValue (copyStreamH);
                __args [2] = new JniArgumentValue (keepOpen);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                Android.Runtime.JNIEnv.DeleteLocalRef(innerH);
                Android.Runtime.JNIEnv.DeleteLocalRef(copyStreamH);
                // Keeps the managed streams reachable until the Java constructor has returned,
                // because only raw handles were passed to it.
                GC.KeepAlive (inner);
                GC.KeepAlive(copyStream);
            }
        }

        static Delegate GetReadHandler ()
        {
            // The delegate is created once on first request and kept in a static field so it stays
            // reachable while registered with Java.
            if (cb_read == null)
                cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
            return cb_read;
        }

        static int n_Read (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer for the Java object without taking ownership of the
            // reference. It then dispatches to Read so that a managed subclass override runs.
            var __this = global::Java.Lang.Object.GetObject<SniffingInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Read ();
        }

        [Register ("read", "()I", "GetReadHandler")]
        public override unsafe int Read()
        {
            const string __id = "read.()I";
            // The virtual call returns the next byte as 0 to 255, or -1 at end of stream,
            // following the java.io.InputStream.read contract.
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }
    }
}
