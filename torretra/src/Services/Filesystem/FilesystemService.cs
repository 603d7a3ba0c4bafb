/*
 * Gets a downloaded file's local path from IFilesystemWrapper and turns any exception into a
 * tracked error and an empty string, so callers never see the exception.
 */
using System.Threading.Tasks;
using torretra.Services.AppCenter;

namespace torretra.Services.Filesystem
{
    public class FilesystemService : IFilesystemService
    {
        private readonly IFilesystemWrapper _FilesystemWrapper;
        private readonly IAppCenterService _AppCenterService;

        public FilesystemService(IFilesystemWrapper FilesystemWrapper, IAppCenterService AppCenterService)
        {
            _FilesystemWrapper = FilesystemWrapper;
            _AppCenterService = AppCenterService;
        }
        
        public async Task<string> WriteFileAndGetFilePath(string Uri)
        {
            try
            {
                return await _FilesystemWrapper.WriteFileAndGetFilePath(Uri);
            }
            catch (System.Exception e)
            {
                // The error is reported to the AppCenter service and not rethrown.
                _AppCenterService.TrackError(e);

                // Callers must treat an empty string as failure.
                return string.Empty;
            }
        }
    }
}
