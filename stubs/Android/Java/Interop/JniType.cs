/*
 * Stand-in for Java.Interop.JniType and JniObjectReference of Java.Interop: a Java class, and a
 * reference to a Java object, here a stand-in handle (see Android.Runtime.JNIEnv).
 */
using System;
using Android.Runtime;

namespace Java.Interop
{
    public sealed class JniType
    {
        public JniType(string classname)
        {
            PeerReference = new JniObjectReference(JNIEnv.NewHandle());
        }

        public JniObjectReference PeerReference { get; }
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }
}
