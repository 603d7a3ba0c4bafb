/*
 * Styles entries on Android with a thin border and hint text in a colour taken from app resources,
 * centred text, fixed padding and long-press disabled.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace torretra.Android.Custom
{
    public class CustomEntryRenderer : EntryRenderer
    {
        public CustomEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                // The resource key must exist and hold a Xamarin.Forms Color, or the cast fails.
                global::Android.Graphics.Color accent = ((Xamarin.Forms.Color)Application.Current.Resources["TextInactiveButtonAndLabel"]).ToAndroid();
                GradientDrawable gd = new GradientDrawable();
                Control.SetHintTextColor(accent);
                // A one-pixel stroke in the same colour forms the border and replaces the native
                // background when set below.
                gd.SetStroke(1, accent);
                Control.Gravity = GravityFlags.CenterVertical;
                Control.SetPadding(40, 40, 40, 40);
                Control.SetBackground(gd);
                // Turning off long-click blocks the long-press selection menu.
                Control.LongClickable = false;
            }
        }
    }
}
