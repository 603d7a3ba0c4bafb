/*
 * Stand-in for Android.Runtime.JavaList and JavaList<T> of Mono.Android: a .NET list over a Java
 * list. With no Java VM, a list handed to Java is kept in the stand-in handle table (see JNIEnv) and
 * read back from there; any other handle reads as an empty list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Android.Runtime
{
    public static class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return JavaList<object>.FromJniHandle(handle, transfer) as IList;
        }

        public static IntPtr ToLocalJniHandle(IList items)
        {
            return items == null ? IntPtr.Zero : JNIEnv.NewHandle(items.Cast<object>().ToArray());
        }
    }

    public class JavaList<T> : Collection<T>, IDisposable
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer)
            : base((JNIEnv.ValueOf(handle, transfer) as IEnumerable)?.Cast<T>().ToList() ?? new List<T>())
        {
        }

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaList<T>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            return items == null ? IntPtr.Zero : JNIEnv.NewHandle(items.Cast<object>().ToArray());
        }

        public void Dispose()
        {
        }
    }
}
