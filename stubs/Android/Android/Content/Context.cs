/*
 * Stand-in for Android.Content.Context and Intent of Mono.Android: the app context that the lock
 * SDKs are built with, and an intent a bound service takes. A Context made in .NET gets its own
 * stand-in handle.
 */
using System;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public class Context : Java.Lang.Object
    {
        public Context()
        {
        }

        public Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public Intent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
