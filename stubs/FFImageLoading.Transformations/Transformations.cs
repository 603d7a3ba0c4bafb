/*
 * Stand-in for FFImageLoading.Transformations: the transformations the app adds to its cached
 * images (a tint, rounded corners), kept as their settings; without a renderer no
 * image is drawn through them.
 */
using System.Diagnostics.CodeAnalysis;
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public enum CornerTransformType
    {
        AllRounded
    }

    [ExcludeFromCodeCoverage]
    public class TintTransformation : ITransformation
    {
        public string HexColor { get; set; }
        public bool EnableSolidColor { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class CornersTransformation : ITransformation
    {
        public CornerTransformType CornersTransformType { get; set; }
        public double TopLeftCornerSize { get; set; }
        public double TopRightCornerSize { get; set; }
        public double BottomLeftCornerSize { get; set; }
        public double BottomRightCornerSize { get; set; }
    }
}
