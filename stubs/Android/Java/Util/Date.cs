/*
 * Stand-in for Java.Util.Date and UUID of Mono.Android. A Date peer of a stand-in handle reads as the
 * epoch (Time 0), as no Java side holds its value.
 */
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object
    {
        public Date(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public virtual long Time => 0;
    }

    [Register("java/util/UUID", DoNotGenerateAcw = true)]
    public sealed class UUID : Java.Lang.Object
    {
        public UUID(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
