/*
 * Stand-in for Java.Lang.Enum of Mono.Android: the base of the bound Java enums, whose constants are
 * peers of stand-in handles (see Java.Interop.JniPeerMembers.JniStaticFields).
 */
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
