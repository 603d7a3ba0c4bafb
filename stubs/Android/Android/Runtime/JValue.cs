/*
 * Stand-in for Android.Runtime.JValue of Mono.Android: one argument of a raw JNI call (an unmanaged
 * struct, since the bindings stackalloc arrays of it).
 */
using System;

namespace Android.Runtime
{
    public struct JValue
    {
        readonly long _value;

        public JValue(IntPtr value) { _value = (long)value; }
        public JValue(int value) { _value = value; }
        public JValue(long value) { _value = value; }
        public JValue(bool value) { _value = value ? 1 : 0; }
        public JValue(IJavaObject value) { _value = (long)(value?.Handle ?? IntPtr.Zero); }
    }
}
