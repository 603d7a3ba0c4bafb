/*
 * Stand-in for FFImageLoading's TaskParameter: one image load. DownSample sets the size the image
 * is shrunk to (a side left at 0 follows the aspect ratio; a smaller image keeps its size), and
 * AsJPGStreamAsync decodes the file, shrinks it and encodes it as JPEG at the given quality, with
 * SkiaSharp.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading.Tasks;
using SkiaSharp;

namespace FFImageLoading.Work
{
    [ExcludeFromCodeCoverage]
    public class TaskParameter
    {
        private readonly string _FilePath;
        private int _DownSampleWidth;
        private int _DownSampleHeight;

        public TaskParameter(string FilePath)
        {
            _FilePath = FilePath;
        }

        public TaskParameter DownSample(int Width = 0, int Height = 0)
        {
            _DownSampleWidth = Width;
            _DownSampleHeight = Height;
            return this;
        }

        public Task<Stream> AsJPGStreamAsync(int Quality = 90) => Task.Run(() =>
        {
            using var Original = SKBitmap.Decode(_FilePath)
                                 ?? throw new InvalidDataException($"Not an image: {_FilePath}");

            var Scale = 1.0;
            if (_DownSampleWidth > 0)
            {
                Scale = Math.Min(Scale, (double)_DownSampleWidth / Original.Width);
            }

            if (_DownSampleHeight > 0)
            {
                Scale = Math.Min(Scale, (double)_DownSampleHeight / Original.Height);
            }

            var Size = new SKImageInfo(Math.Max(1, (int)Math.Round(Original.Width * Scale)),
                                       Math.Max(1, (int)Math.Round(Original.Height * Scale)));
            using var Resized = Scale < 1.0 ? Original.Resize(Size, SKFilterQuality.Medium) : null;
            using var Image = SKImage.FromBitmap(Resized ?? Original);
            using var Jpeg = Image.Encode(SKEncodedImageFormat.Jpeg, Quality);

            Stream Result = new MemoryStream(Jpeg.ToArray());
            return Result;
        });
    }
}
