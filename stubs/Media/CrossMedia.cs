// Stand-in for Plugin.Media.CrossMedia (package Xam.Plugin.Media): the phone's camera, a device that cannot be had here.
// Plain: taking a photo makes a real JPEG file in a temp folder, or gives null when the host has the user cancel.
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using SkiaSharp;

namespace Plugin.Media
{
    [ExcludeFromCodeCoverage]
    public static class CrossMedia
    {
        public static MediaImplementation Current { get; } = new MediaImplementation();

        /// <summary>The stand-in's own: set by the host when the user is to cancel the camera; photos are then null.</summary>
        public static bool Cancel { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class MediaImplementation
    {
        private const int WIDTH = 1280;
        private const int HEIGHT = 960;

        public bool IsPickPhotoSupported => true;

        public Task<bool> Initialize()
        {
            return Task.FromResult(true);
        }

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions Options, CancellationToken Token = default)
        {
            if (CrossMedia.Cancel)
            {
                return Task.FromResult<MediaFile>(null);
            }

            string Folder = Path.Combine(Path.GetTempPath(), "torretra-camera");
            Directory.CreateDirectory(Folder);
            string FilePath = Path.Combine(Folder, $"IMG_{DateTime.Now:yyyyMMdd_HHmmss}_{Guid.NewGuid():N}.jpg");

            using (var Bitmap = new SKBitmap(WIDTH, HEIGHT))
            using (var Canvas = new SKCanvas(Bitmap))
            {
                Canvas.Clear(SKColors.Gray);
                using (SKImage Image = SKImage.FromBitmap(Bitmap))
                using (SKData Jpeg = Image.Encode(SKEncodedImageFormat.Jpeg, 90))
                using (FileStream File = System.IO.File.Create(FilePath))
                {
                    Jpeg.SaveTo(File);
                }
            }

            return Task.FromResult(new MediaFile(FilePath));
        }
    }
}
