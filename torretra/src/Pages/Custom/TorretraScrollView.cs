/*
 * Extends the platform scroll view with a bindable flag for showing its scroll indicator; this
 * class only stores the flag and never reads it.
 */
using Xamarin.Forms;

namespace torretra.Pages.Custom
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

    public class TorretraScrollView : ScrollView
    {
        /// <summary>
        /// The flag defaults to false, and TwoWay binding lets a change made on the view flow back
        /// to its bound source.
        /// </summary>
        public static readonly BindableProperty ShowScrollIndicatorProperty =
            BindableProperty.Create(nameof(ShowScrollIndicator), typeof(bool), typeof(ContentPage), false, BindingMode.TwoWay);

        public bool ShowScrollIndicator
        {
            get => (bool)GetValue(ShowScrollIndicatorProperty);
            set => SetValue(ShowScrollIndicatorProperty, value);
        }
    }
}
