/*
 * Stand-in for Android.Net.Uri of Mono.Android: an opaque Java object that the lock SDK binding
 * passes on.
 */
using System;
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public class Uri : Java.Lang.Object
    {
        public Uri(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
