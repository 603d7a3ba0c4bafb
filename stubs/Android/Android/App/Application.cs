/*
 * Stand-in for Android.App.Application of Mono.Android: the app's context, which the lock wrappers
 * are constructed with. `new Application()` gives one with its own stand-in handle.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Context
    {
        public Application()
        {
        }

        public Application(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
