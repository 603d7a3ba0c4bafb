// Stand-in for Xamarin.Essentials.FileSystem and Preferences (package Xamarin.Essentials, its Android build): the app's data
// folder is TORRETRA_APP_DATA when set, else "torretra" under the user's local app data; preferences are kept there in a
// JSON file.
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Xamarin.Essentials
{
    [ExcludeFromCodeCoverage]
    public static class FileSystem
    {
        public static string AppDataDirectory
        {
            get
            {
                string Folder = Environment.GetEnvironmentVariable("TORRETRA_APP_DATA");
                if (string.IsNullOrEmpty(Folder))
                {
                    string LocalData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    Folder = Path.Combine(string.IsNullOrEmpty(LocalData) ? Path.GetTempPath() : LocalData, "torretra");
                }
                Directory.CreateDirectory(Folder);
                return Folder;
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public static class Preferences
    {
        private static readonly object _Lock = new object();

        private static string FilePath => Path.Combine(FileSystem.AppDataDirectory, "preferences.json");

        public static string Get(string Key, string DefaultValue) => Get<string>(Key, DefaultValue);

        public static bool Get(string Key, bool DefaultValue) => Get<bool>(Key, DefaultValue);

        public static int Get(string Key, int DefaultValue) => Get<int>(Key, DefaultValue);

        public static long Get(string Key, long DefaultValue) => Get<long>(Key, DefaultValue);

        public static void Set(string Key, string Value) => Set<string>(Key, Value);

        public static void Set(string Key, bool Value) => Set<bool>(Key, Value);

        public static void Set(string Key, int Value) => Set<int>(Key, Value);

        public static void Set(string Key, long Value) => Set<long>(Key, Value);

        private static T Get<T>(string Key, T DefaultValue)
        {
            lock (_Lock)
            {
                return Load().TryGetValue(Key, out JToken Value) ? Value.ToObject<T>() : DefaultValue;
            }
        }

        /// <summary>Stores the value; a null string removes the key, as on the phone.</summary>
        private static void Set<T>(string Key, T Value)
        {
            lock (_Lock)
            {
                JObject Values = Load();
                if (Value == null)
                {
                    Values.Remove(Key);
                }
                else
                {
                    Values[Key] = JToken.FromObject(Value);
                }
                File.WriteAllText(FilePath, Values.ToString());
            }
        }

        /// <summary>Strings come back as stored: one that looks like a date is not read as a date.</summary>
        private static JObject Load()
        {
            if (!File.Exists(FilePath))
            {
                return new JObject();
            }
            using JsonTextReader Reader = new JsonTextReader(new StringReader(File.ReadAllText(FilePath))) { DateParseHandling = DateParseHandling.None };
            return JObject.Load(Reader);
        }
    }
}
