/*
 * Replaces the native background of InputEntry's Android text field with a transparent one and
 * aligns its text to the bottom. The padding is 18 pixels at the top, 5 at the bottom and none at
 * the sides. Control is null until the native view exists, so the method returns early until then.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;
using EntryRenderer = Xamarin.Forms.Platform.Android.EntryRenderer;

[assembly: Xamarin.Forms.ExportRenderer(typeof(torretra.Presentation.Views.InputEntry), typeof(torretra.Android.Presentation.Views.InputEntryRenderer))]

namespace torretra.Android.Presentation.Views {
    public class InputEntryRenderer : EntryRenderer {
        public InputEntryRenderer(Context Context) : base(Context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Entry> E) {
            base.OnElementChanged(E);

            if (Control == null) return;

            Control.Background = new ColorDrawable(Color.Transparent);
            Control.SetPadding(0, 18, 0, 5);
            Control.Gravity = GravityFlags.Bottom;
        }
    }
}
