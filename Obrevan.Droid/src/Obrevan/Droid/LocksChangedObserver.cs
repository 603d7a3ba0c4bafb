/*
 * Adapts a managed callback to the Java one-argument action interface: each Invoke reads its
 * argument as a Java map from string keys to lock objects, copies it into a .NET Dictionary and
 * passes that copy on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Obrevan.Mobile.Model;
using Com.Obrevan.Mobile.Utils;

namespace Obrevan.Droid
{
    public class LocksChangedObserver : Java.Lang.Object, IAction1
    {
        private readonly Action<Dictionary<string, BleLock>> _action;

        public LocksChangedObserver(Action<Dictionary<string, BleLock>> Action)
        {
            _action = Action;
        }

        public void Invoke(Java.Lang.Object Parameter)
        {
            Dictionary<string, BleLock> dict;
            // DoNotRegister wraps the caller's handle without owning it; copying inside the using
            // block lets the wrapper be disposed before the callback runs.
            using (var result = new JavaDictionary<string, BleLock>(Parameter.Handle, JniHandleOwnership.DoNotRegister))
            {
                dict = result.ToDictionary(T => T.Key, T => T.Value);
            }

            _action(dict);
        }
    }
}
