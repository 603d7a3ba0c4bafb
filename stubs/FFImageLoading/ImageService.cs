/*
 * Stand-in for FFImageLoading's ImageService: the entry point from which the app loads an image
 * file to convert it (see TaskParameter).
 */
using System.Diagnostics.CodeAnalysis;
using FFImageLoading.Work;

namespace FFImageLoading
{
    [ExcludeFromCodeCoverage]
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        public TaskParameter LoadFile(string FilePath) => new TaskParameter(FilePath);
    }
}
