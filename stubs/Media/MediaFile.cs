// Stand-in for Plugin.Media.Abstractions.MediaFile and StoreCameraMediaOptions (package Xam.Plugin.Media).
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Plugin.Media.Abstractions
{
    [ExcludeFromCodeCoverage]
    public class StoreCameraMediaOptions
    {
        public bool RotateImage { get; set; }

        public bool SaveMetaData { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class MediaFile
    {
        public MediaFile(string Path)
        {
            this.Path = Path;
        }

        public string Path { get; }

        public Stream GetStreamWithImageRotatedForExternalStorage()
        {
            return File.OpenRead(Path);
        }
    }
}
