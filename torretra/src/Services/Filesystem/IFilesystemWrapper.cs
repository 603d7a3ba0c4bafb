using System.Threading.Tasks;

namespace torretra.Services.Filesystem
{
    public interface IFilesystemWrapper
    {
        Task<string> WriteFileAndGetFilePath(string Uri);
    }
}
