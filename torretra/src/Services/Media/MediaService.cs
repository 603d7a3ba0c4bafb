using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using Xamarin.Forms;


namespace torretra.Services.Media
{
    public class MediaService : IMediaService
    {
        private readonly IMediaWrapper _MediaWrapper;
        private const int QUALITY = 60;

        public MediaService(IMediaWrapper MediaWrapper)
        {
            _MediaWrapper = MediaWrapper;
        }

        /*
         * Compress Photo for Upload
         * Jpg compress process explanation (https://stackoverflow.com/a/27970001)
         * First we use the compression rate (Param = QUALITY) then we compress the photo (Size 1000x1000)
         * Side note: You can convert the Mediafile in a byte[] array instead of instead of a stream -
         * therefore use the variable "quality" (Param = QUALITY) = 60 (instead of 100)
         * But i recommend the mildly invasive method with compressing the size
         * Tested: these method need longer and has not a lot impact on the file size
         */
        public async Task<Tuple<Stream, ImageSource, Exception>> TakePhoto()
        {
            try
            {
                var MediaFile = await _MediaWrapper.GetMediaFile();

                if (MediaFile is null)
                {
                    return new Tuple<Stream, ImageSource, Exception>(null, null, null);
                }

                var MediaFileStream = await _MediaWrapper.ConvertToStream(MediaFile, QUALITY);

                var ImageSource = _MediaWrapper.CompressingMediaFileAndGetImageSource(MediaFile, QUALITY);

                File.Delete(MediaFile.Path);

                return new Tuple<Stream, ImageSource, Exception>(MediaFileStream, ImageSource, null);
            }
            catch (Exception e)
            {
                return new Tuple<Stream, ImageSource, Exception>(null, null, e);
            }
        }
    }
}
