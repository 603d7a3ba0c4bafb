/*
 * Stand-in for Android.Runtime.JniHandleOwnership and IJavaObject of Mono.Android: who owns a JNI
 * handle handed to a peer, and the interface of every object that has a Java handle.
 */
using System;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
        DoNotRegister = 16,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
