/*
 * Stand-in for Android.Nfc.NdefRecord of Mono.Android: an opaque Java object that the lock SDK
 * binding passes on.
 */
using System;
using Android.Runtime;

namespace Android.Nfc
{
    [Register("android/nfc/NdefRecord", DoNotGenerateAcw = true)]
    public sealed class NdefRecord : Java.Lang.Object
    {
        public NdefRecord(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
