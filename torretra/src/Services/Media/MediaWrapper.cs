/*
 * Wraps the camera plugin and two image pipelines so that MediaService can take a photo and derive
 * two outputs from one MediaFile. GetMediaFile must run first, since both conversion methods read
 * from the file it returns. ConvertToStream produces a small JPEG stream for upload.
 * CompressingMediaFileAndGetImageSource builds a larger JPEG held in memory for display. The
 * caller may delete the file afterwards only because both outputs are produced before that
 * happens.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading.Tasks;
using FFImageLoading;
using torretra.Services.Localization;
using Plugin.Media;
using Plugin.Media.Abstractions;
using SkiaSharp;
using Xamarin.Forms;

namespace torretra.Services.Media
{
    [ExcludeFromCodeCoverage]
    public class MediaWrapper : IMediaWrapper
    {
        private readonly ILocalizationService _LocalizationService;
        /// <summary>
        /// Longest side, in pixels, of the box that the display image is scaled to fit.
        /// </summary>
        private const double BOUNDING = 1000.0;

        public MediaWrapper(ILocalizationService LocalizationService)
        {
            _LocalizationService = LocalizationService;
        }

        public async Task<MediaFile> GetMediaFile()
        {
            await CrossMedia.Current.Initialize();

            // Unsupported devices get an exception carrying a localized message, so callers
            // receive it in their catch path rather than as a null result.
            if (!CrossMedia.Current.IsPickPhotoSupported)
            {
                throw new Exception(_LocalizationService.DamageReportInfoDeviceNotSupported);
            }

            return await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
            {
                RotateImage = true,
                SaveMetaData = false
            });
        }

        public Task<Stream> ConvertToStream(MediaFile MediaFile, int Quality)
        {
            // The image is downsampled to 400 before JPEG encoding at Quality, so the upload
            // stream is smaller than the 1000-pixel display image.
            return ImageService.Instance.LoadFile(MediaFile.Path).DownSample(400).AsJPGStreamAsync(Quality);
        }

        public ImageSource CompressingMediaFileAndGetImageSource(MediaFile MediaFile, int Quality)
        {
            SKData SkJpgImage;
            using (var ImageStream = MediaFile.GetStreamWithImageRotatedForExternalStorage())
            using (var ManagedStream = new SKManagedStream(ImageStream))
            using (var Data = SKData.Create(ManagedStream))
            using (var Bitmap = SKBitmap.Decode(Data))
            {
                // The smaller ratio keeps the aspect ratio inside a 1000x1000 box. For 4000x3000,
                // min(0.25, 0.333) gives 0.25, so the result is 1000x750. Smaller images are
                // enlarged: 500x400 gives min(2, 2.5) = 2, so the result is 1000x800.
                var Scale = Math.Min(BOUNDING / Bitmap.Width, BOUNDING / Bitmap.Height);

                using (var ResizeImage = Bitmap.Resize(new SKImageInfo((int)(Scale * Bitmap.Width), (int)(Scale * Bitmap.Height)), SKFilterQuality.Low))
                using (var SkImage = SKImage.FromBitmap(ResizeImage))
                    SkJpgImage = SkImage.Encode(SKEncodedImageFormat.Jpeg, Quality);
            }

            // SkJpgImage is assigned inside the using blocks but is not one of their disposed
            // resources. The lambda can therefore open a new stream over it each time the image
            // source is read.
            return ImageSource.FromStream(() => SkJpgImage.AsStream());
        }
    }
}
