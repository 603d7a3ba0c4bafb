/*
 * Stand-in for Android.Content.ISharedPreferences and ISharedPreferencesEditor of Mono.Android:
 * named string preferences of the app, kept in memory for the process (see
 * AndroidX.Preference.PreferenceManager).
 */
namespace Android.Content
{
    public interface ISharedPreferences
    {
        string GetString(string Key, string DefValue);

        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string Key, string Value);

        bool Commit();
    }
}
