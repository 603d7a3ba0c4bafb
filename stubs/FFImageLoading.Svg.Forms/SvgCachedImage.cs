/*
 * Stand-in for FFImageLoading.Svg.Forms' SvgCachedImage: a CachedImage for SVG sources that also
 * keeps the ReplaceStringMap (text replaced in the SVG before drawing, e.g. colours).
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using FFImageLoading.Forms;
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    [ExcludeFromCodeCoverage]
    public class SvgCachedImage : CachedImage
    {
        public static readonly BindableProperty ReplaceStringMapProperty =
            BindableProperty.Create(nameof(ReplaceStringMap), typeof(Dictionary<string, string>), typeof(SvgCachedImage));

        public Dictionary<string, string> ReplaceStringMap
        {
            get => (Dictionary<string, string>)GetValue(ReplaceStringMapProperty);
            set => SetValue(ReplaceStringMapProperty, value);
        }
    }
}
