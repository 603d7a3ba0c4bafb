/*
 * Downloads a PDF from a URL with a shared HttpClient, writes its bytes into the app data
 * directory and returns the path it wrote.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace torretra.Services.Filesystem
{
    [ExcludeFromCodeCoverage]
    public class FilesystemWrapper : IFilesystemWrapper
    {
        /// <summary>
        /// One static client is reused for every download instead of a new one per call.
        /// </summary>
        private static readonly HttpClient SharedClient = new HttpClient();

        public async Task<string> WriteFileAndGetFilePath(string Uri)
        {
            string Extension = System.IO.Path.GetExtension(Uri);
            // The comparison is case-sensitive and uses everything after the last dot, so "a.PDF"
            // or "a.pdf?x=1" throws.
            if (Extension != ".pdf")
            {
                throw new System.Exception($"Mimetype {Extension} not allowed!");
            }
            // The file name comes from the URI's last segment, and an existing file with that name
            // is overwritten.
            string FilePath = System.IO.Path.Combine(FileSystem.AppDataDirectory, System.IO.Path.GetFileName(Uri));
            await File.WriteAllBytesAsync(FilePath, await SharedClient.GetByteArrayAsync(Uri), CancellationToken.None);
            return FilePath;
        }
    }
}
