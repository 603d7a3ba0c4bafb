/*
 * Stand-in for Javax.Net.Ssl.SSLContext of Mono.Android: an opaque Java object a bound member takes.
 */
using System;
using Android.Runtime;

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/SSLContext", DoNotGenerateAcw = true)]
    public class SSLContext : Java.Lang.Object
    {
        public SSLContext(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
