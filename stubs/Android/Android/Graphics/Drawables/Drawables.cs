/*
 * Stand-in for Android.Graphics.Drawables (Drawable, ColorDrawable, GradientDrawable) of
 * Mono.Android: what a view is painted with. Nothing is drawn without a screen; they keep their
 * colours.
 */
namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public Rect Bounds { get; set; } = new Rect();
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color Color)
        {
            this.Color = Color;
        }

        public Color Color { get; }
    }

    public class GradientDrawable : Drawable
    {
        public int Color { get; private set; }

        public void SetColor(int Argb)
        {
            Color = Argb;
        }
    }
}
