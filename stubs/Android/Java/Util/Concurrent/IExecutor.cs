/*
 * Stand-in for Java.Util.Concurrent.IExecutor of Mono.Android (java.util.concurrent.Executor), with
 * the invoker that GetObject makes for a Java object handed over as one.
 */
using System;
using Android.Runtime;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
    public interface IExecutor : IJavaObject
    {
    }

    internal class IExecutorInvoker : Java.Lang.Object, IExecutor
    {
        public IExecutorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
