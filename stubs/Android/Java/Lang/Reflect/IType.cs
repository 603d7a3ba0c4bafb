/*
 * Stand-in for Java.Lang.Reflect.IType of Mono.Android (java.lang.reflect.Type), with the invoker
 * that GetObject makes for a Java object handed over as one.
 */
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Type", "", "Java.Lang.Reflect.ITypeInvoker")]
    public interface IType : IJavaObject
    {
    }

    internal class ITypeInvoker : Object, IType
    {
        public ITypeInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
