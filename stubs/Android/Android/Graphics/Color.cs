/*
 * Stand-in for Android.Graphics.Color and Rect of Mono.Android: an ARGB colour, convertible to and
 * from its int value, and a rectangle.
 */
using System.Globalization;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int _argb;

        public Color(int Argb)
        {
            _argb = Argb;
        }

        public static Color Transparent => new Color(0);

        /// <summary>#RRGGBB or #AARRGGBB.</summary>
        public static Color ParseColor(string ColorString)
        {
            var Value = uint.Parse(ColorString.TrimStart('#'), NumberStyles.HexNumber);
            return new Color((int)(ColorString.Length == 7 ? 0xFF000000 | Value : Value));
        }

        public static implicit operator int(Color Color) => Color._argb;

        public override string ToString() => "#" + ((uint)_argb).ToString("X8");
    }

    public sealed class Rect : Java.Lang.Object
    {
        public int Left { get; set; }

        public int Right { get; set; }

        public int Width() => Right - Left;
    }
}
