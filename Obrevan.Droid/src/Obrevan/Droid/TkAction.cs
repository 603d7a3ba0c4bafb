/*
 * Wraps a .NET Action as a Java no-argument action, so managed code can be passed where the Java
 * library expects a callback; Invoke runs the stored delegate.
 */
using System;
using Android.Runtime;
using Com.Obrevan.Mobile.Utils;

namespace Obrevan.Droid
{
    public class TkAction : Java.Lang.Object, IAction
    {
        private readonly Action _action;

        public TkAction(Action Action)
        {
            _action = Action;
        }

        public void Invoke()
        {
            _action();
        }
    }
}
