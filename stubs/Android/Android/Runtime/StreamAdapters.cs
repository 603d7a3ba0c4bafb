/*
 * Stand-in for Android.Runtime.InputStreamAdapter and OutputStreamAdapter of Mono.Android: a .NET
 * stream handed to Java as a java.io stream. The stream is kept in the stand-in handle table.
 */
using System;
using System.IO;

namespace Android.Runtime
{
    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream stream)
        {
            return stream == null ? IntPtr.Zero : JNIEnv.NewHandle(stream);
        }
    }

    public static class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream stream)
        {
            return stream == null ? IntPtr.Zero : JNIEnv.NewHandle(stream);
        }
    }
}
