/*
 * Stand-in for Android.Runtime.JNINativeWrapper of Mono.Android. On a phone it wraps the delegate of a
 * Java-to-.NET callback with exception handling; no Java side calls back here, so it hands the
 * delegate back as it is.
 */
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }
}
