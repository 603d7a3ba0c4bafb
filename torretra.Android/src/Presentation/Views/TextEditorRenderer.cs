/*
 * Gives TextEditor's native Android editor a transparent GradientDrawable background. It does this
 * when the element attaches and again after every property change.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views.InputMethods;
using Xamarin.Forms.Platform.Android;
using EditorRenderer = Xamarin.Forms.Platform.Android.EditorRenderer;

[assembly: Xamarin.Forms.ExportRenderer(typeof(torretra.Presentation.Views.TextEditor), typeof(torretra.Android.Presentation.Views.TextEditorRenderer))]

namespace torretra.Android.Presentation.Views {
    public class TextEditorRenderer : EditorRenderer {
        public TextEditorRenderer(Context Context) : base(Context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Editor> e) {
            base.OnElementChanged(e);

            if (Control != null) {
                var gradientDrawable = new GradientDrawable();
                gradientDrawable.SetColor((int) global::Android.Graphics.Color.Transparent);
                Control.Background = gradientDrawable;
            }
        }

        /// <summary>
        /// This runs after the base update, so whatever background that update leaves is replaced
        /// again. It returns early while Control is null.
        /// </summary>
        protected override void OnElementPropertyChanged(object? Sender, PropertyChangedEventArgs E) {
            base.OnElementPropertyChanged(Sender, E);

            if (Control == null) return;
            var gradientDrawable = new GradientDrawable();
            gradientDrawable.SetColor((int) global::Android.Graphics.Color.Transparent);
            Control.Background = gradientDrawable;
        }
    }
}
