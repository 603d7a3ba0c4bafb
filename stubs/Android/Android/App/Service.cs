/*
 * Stand-in for Android.App.Service of Mono.Android: the base of a bound service.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Service", DoNotGenerateAcw = true)]
    public abstract class Service : Context
    {
        protected Service(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public abstract IBinder OnBind(Intent intent);
    }
}
