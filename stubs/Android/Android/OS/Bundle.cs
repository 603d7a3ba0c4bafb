/*
 * Stand-in for Android.OS.Bundle of Mono.Android: string values by key, as intents carry them.
 */
using System.Collections.Generic;

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public void PutString(string Key, string Value)
        {
            _values[Key] = Value;
        }

        public string GetString(string Key) => _values.TryGetValue(Key, out var Value) ? Value : null;
    }
}
