/*
 * Stand-in for Xamarin.CommunityToolkit's Expander: a view with a Header, its Content and whether
 * it IsExpanded. ForceUpdateSize asks for a new measure, as a changed content needs.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    [ExcludeFromCodeCoverage]
    public class Expander : ContentView
    {
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander));

        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay);

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public void ForceUpdateSize() => InvalidateMeasure();
    }
}
