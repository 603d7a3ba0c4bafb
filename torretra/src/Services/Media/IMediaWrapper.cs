using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace torretra.Services.Media
{
    public interface IMediaWrapper
    {
        Task<MediaFile> GetMediaFile();
        Task<Stream> ConvertToStream(MediaFile MediaFile, int Quality);
        ImageSource CompressingMediaFileAndGetImageSource(MediaFile MediaFile, int Quality);
    }
}
