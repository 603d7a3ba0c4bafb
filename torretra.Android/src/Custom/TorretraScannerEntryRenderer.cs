/*
 * Styles entries on Android with a hint colour taken from app resources, fixed padding, no
 * background and long-press disabled.
 */
using Android.Content;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace torretra.Android.Custom
{
    public class TorretraScannerEntryRenderer : EntryRenderer
    {
        public TorretraScannerEntryRenderer(Context Context) : base(Context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> E)
        {
            base.OnElementChanged(E);

            if (Control != null)
            {
                global::Android.Graphics.Color Accent = ((Xamarin.Forms.Color)Application.Current.Resources["TextInactiveButtonAndLabel"]).ToAndroid();
                Control.SetHintTextColor(Accent);
                Control.SetPadding(40, 40, 40, 40);
                // Clearing the background removes the native underline, so, unlike
                // CustomEntryRenderer, no border is drawn.
                Control.Background = null;
                Control.LongClickable = false;
            }
        }
    }
}
