/*
 * Extends ListView with one bindable boolean, ShowScrollIndicator, which defaults to false; the
 * class reads or acts on it nowhere itself, so it only carries the value for whatever consumes it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace torretra.Pages.Custom
{
    [ExcludeFromCodeCoverage]
    public class TorretraListView : ListView
    {
        /// <summary>
        /// Two-way by default, so a binding here also writes changes made on the control back to
        /// its source.
        /// </summary>
        public static readonly BindableProperty ShowScrollIndicatorProperty =
            BindableProperty.Create(nameof(ShowScrollIndicator), typeof(bool), typeof(ContentPage), defaultValue: false, defaultBindingMode: BindingMode.TwoWay);
        public bool ShowScrollIndicator
        {
            get => (bool)GetValue(ShowScrollIndicatorProperty);
            set => SetValue(ShowScrollIndicatorProperty, value);
        }

        public TorretraListView()
        {
        }
    }
}
