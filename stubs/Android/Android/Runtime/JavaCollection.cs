/*
 * Stand-in for Android.Runtime.JavaArray<T> and JavaCollection<T> of Mono.Android: a Java array read
 * as a .NET list, and a .NET collection handed to Java. Both go through the stand-in handle table,
 * as JavaList<T> does.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return JavaList<T>.FromJniHandle(handle, transfer);
        }
    }

    public static class JavaCollection<T>
    {
        public static IntPtr ToLocalJniHandle(ICollection<T> items)
        {
            return items == null ? IntPtr.Zero : JNIEnv.NewHandle(items.Cast<object>().ToArray());
        }
    }
}
