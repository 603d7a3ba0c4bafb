/*
 * Stand-in for Java.Lang.IRunnable and IIterable of Mono.Android: Java interfaces that the bindings
 * take as parameters.
 */
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public interface IRunnable : IJavaObject
    {
    }

    [Register("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
    public interface IIterable : IJavaObject
    {
    }
}
