/*
 * Stand-in for Android.OS.IBinder of Mono.Android: the binder a bound service answers a bind with,
 * with the invoker that GetObject makes for a Java object handed over as one.
 */
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
    public interface IBinder : IJavaObject
    {
    }

    internal class IBinderInvoker : Java.Lang.Object, IBinder
    {
        public IBinderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
