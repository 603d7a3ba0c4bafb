/*
 * Renders editors on Android with a bordered background drawable and shows the element's
 * placeholder as the native hint. It reapplies the hint whenever the placeholder property changes.
 */
using Android.Content;
using AndroidX.Core.Content;
using torretra.Pages.Custom;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using App = Android.App.Application;

namespace torretra.Android.Custom
{
    public class CustomEditorRenderer : EditorRenderer
    {
        public CustomEditorRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                // The element is expected to be a TorretraEditor, whose Placeholder becomes the
                // native hint.
                TorretraEditor element = e.NewElement as TorretraEditor;
                Control.Background = ContextCompat.GetDrawable(App.Context, Resource.Drawable.editor_border);
                Control.Hint = element.Placeholder;
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Only placeholder changes are handled here; every other property change is left to
            // the base renderer.
            if (e.PropertyName == Editor.PlaceholderProperty.PropertyName)
            {
                var element = Element as TorretraEditor;
                Control.Hint = element.Placeholder;
            }
        }
    }
}
