/*
 * Wraps a .NET function as a Java one-argument function: Invoke passes the Java argument to the
 * delegate and returns its result to the Java caller unchanged.
 */
using System;
using Android.Runtime;
using Com.Obrevan.Mobile.Utils;

namespace Obrevan.Droid
{
    public class TkFunc1 : Java.Lang.Object, IFunc1
    {
        private readonly Func<Java.Lang.Object, Java.Lang.Object> _func;

        public TkFunc1(Func<Java.Lang.Object, Java.Lang.Object> Func)
        {
            _func = Func;
        }

        public Java.Lang.Object Invoke(Java.Lang.Object Parameter)
        {
            return _func(Parameter);
        }
    }
}
