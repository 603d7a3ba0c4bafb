using System.Threading.Tasks;

namespace torretra.Services.Filesystem
{
    public interface IFilesystemService
    {
        Task<string> WriteFileAndGetFilePath(string Uri);
    }
}
