/*
 * Stand-in for FFImageLoading's Android renderer entry point, which the Android head calls at
 * start-up: there is no platform renderer to set up here.
 */
using System.Diagnostics.CodeAnalysis;

namespace FFImageLoading.Forms.Platform
{
    [ExcludeFromCodeCoverage]
    public static class CachedImageRenderer
    {
        public static void Init(bool? EnableFastRenderer)
        {
        }
    }
}
