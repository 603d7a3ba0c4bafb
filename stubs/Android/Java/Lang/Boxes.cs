/*
 * Stand-in for Java.Lang.Integer, Long, Float and Boolean of Mono.Android: the boxed Java numbers
 * that bound members take and give. The bindings only pass them on, as peers of stand-in handles.
 */
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Object
    {
        public Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed class Float : Object
    {
        public Float(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
