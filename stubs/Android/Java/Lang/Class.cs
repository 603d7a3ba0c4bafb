/*
 * Stand-in for Java.Lang.Class and StackTraceElement of Mono.Android: opaque Java objects that the
 * bindings only pass on.
 */
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        public Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/StackTraceElement", DoNotGenerateAcw = true)]
    public sealed class StackTraceElement : Object
    {
        public StackTraceElement(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
