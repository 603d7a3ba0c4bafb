/*
 * Stand-in for Android.App.Application of Mono.Android: the app's context, which the lock wrappers
 * are constructed with. `new Application()` gives one with its own stand-in handle; Context is the
 * process's one, made when first asked for, as the OS makes it before the first activity.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Context
    {
        static readonly Lazy<Application> _context = new Lazy<Application>(() => new Application());

        public Application()
        {
        }

        public Application(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public static Context Context => _context.Value;
    }
}
