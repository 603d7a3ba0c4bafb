/*
 * Stand-in for Java.IO.InputStream and PrintWriter of Mono.Android: the Java stream base that a
 * binding class extends, and an opaque writer that a bound member takes.
 */
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/InputStream", DoNotGenerateAcw = true)]
    public abstract class InputStream : Java.Lang.Object
    {
        protected InputStream(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public abstract int Read();
    }

    [Register("java/io/PrintWriter", DoNotGenerateAcw = true)]
    public class PrintWriter : Java.Lang.Object
    {
        public PrintWriter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
