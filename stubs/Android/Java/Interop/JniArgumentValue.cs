/*
 * Stand-in for Java.Interop.JniArgumentValue of Java.Interop: one argument of a Java call (an
 * unmanaged struct, since the bindings stackalloc arrays of it).
 */
using System;

namespace Java.Interop
{
    public struct JniArgumentValue
    {
        readonly long _value;

        public JniArgumentValue(IntPtr value) { _value = (long)value; }
        public JniArgumentValue(int value) { _value = value; }
        public JniArgumentValue(long value) { _value = value; }
        public JniArgumentValue(bool value) { _value = value ? 1 : 0; }
        public JniArgumentValue(float value) { _value = BitConverter.SingleToInt32Bits(value); }
    }
}
