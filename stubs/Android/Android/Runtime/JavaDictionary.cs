/*
 * Stand-in for Android.Runtime.JavaDictionary<K,V> of Mono.Android: a .NET dictionary over a Java
 * map. A map handed to Java is kept in the stand-in handle table (see JNIEnv) and read back from
 * there; any other handle reads as an empty map.
 */
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public class JavaDictionary<K, V> : Dictionary<K, V>, IDisposable
    {
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer)
            : base(JNIEnv.ValueOf(handle, transfer) as IDictionary<K, V> ?? new Dictionary<K, V>())
        {
        }

        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaDictionary<K, V>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> items)
        {
            return items == null ? IntPtr.Zero : JNIEnv.NewHandle(new Dictionary<K, V>(items));
        }

        public void Dispose()
        {
        }
    }
}
