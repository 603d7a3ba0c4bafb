/*
 * Stand-in for AndroidX.Preference.PreferenceManager (package Xamarin.AndroidX.Preference): the
 * app's default shared preferences, kept in memory for the life of the process; a null value removes
 * the key.
 */
using System.Collections.Concurrent;
using Android.Content;

namespace AndroidX.Preference
{
    public static class PreferenceManager
    {
        static readonly SharedPreferences _default = new SharedPreferences();

        public static ISharedPreferences GetDefaultSharedPreferences(Context Context) => _default;

        sealed class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
        {
            readonly ConcurrentDictionary<string, string> _values = new ConcurrentDictionary<string, string>();

            public string GetString(string Key, string DefValue) => _values.TryGetValue(Key, out var Value) ? Value : DefValue;

            public ISharedPreferencesEditor Edit() => this;

            public ISharedPreferencesEditor PutString(string Key, string Value)
            {
                if (Value == null)
                    _values.TryRemove(Key, out _);
                else
                    _values[Key] = Value;
                return this;
            }

            public bool Commit() => true;
        }
    }
}
