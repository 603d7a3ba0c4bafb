/*
 * Stand-in for Android.Graphics.Drawables (Drawable, ColorDrawable, GradientDrawable) of
 * Mono.Android: what a view is painted with. Nothing is drawn without a screen.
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
        }
    }

    public class GradientDrawable : Drawable
    {
        public void SetColor(int Argb)
        {
        }
    }
}
