/*
 * Stand-in for Java.IO.ICloseable and ISerializable of Mono.Android (java.io.Closeable and
 * Serializable), with the invoker that GetObject makes for a Java object handed over as a closeable.
 */
using System;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
    public interface ICloseable : IJavaObject
    {
        void Close();
    }

    internal class ICloseableInvoker : Java.Lang.Object, ICloseable
    {
        public ICloseableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public void Close()
        {
        }
    }

    [Register("java/io/Serializable", "", "")]
    public interface ISerializable : IJavaObject
    {
    }
}
