/*
 * Lets a .NET action serve where the Java one-argument function interface is required: Invoke runs
 * the action on its argument and always returns null to Java.
 */
using System;
using Android.Runtime;
using Com.Obrevan.Mobile.Utils;

namespace Obrevan.Droid
{
    public class TkFunc1Null : Java.Lang.Object, IFunc1
    {
        private readonly Action<Java.Lang.Object> _func;

        public TkFunc1Null(Action<Java.Lang.Object> Func)
        {
            _func = Func;
        }

        public Java.Lang.Object Invoke(Java.Lang.Object Parameter)
        {
            _func(Parameter);
            return null;
        }
    }
}
