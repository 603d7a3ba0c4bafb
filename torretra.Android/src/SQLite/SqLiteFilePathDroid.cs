/*
 * Builds a database file path by joining the given name to the app's Personal special folder.
 */
using torretra.Framework.SQLite;
using System;
using System.IO;

namespace torretra.Android.SQLite
{
    public class SqLiteFilePathDroid : ISqLiteFilePath
    {
        public string GetFilePath(string DbName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), DbName);
        }
    }
}
