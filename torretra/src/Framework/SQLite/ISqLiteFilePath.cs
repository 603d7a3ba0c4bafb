/*
 * Platform hook that returns the file path for a SQLite database of a given name.
 */
namespace torretra.Framework.SQLite
{
    public interface ISqLiteFilePath
    {
        string GetFilePath(string DbName);
    }
}
