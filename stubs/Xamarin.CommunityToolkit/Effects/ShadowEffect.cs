/*
 * Stand-in for Xamarin.CommunityToolkit's ShadowEffect: the attached shadow properties the app sets
 * (Color, Radius, Opacity, OffsetY). They are only stored: without a renderer nothing draws a shadow.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects
{
    [ExcludeFromCodeCoverage]
    public static class ShadowEffect
    {
        public static readonly BindableProperty ColorProperty =
            BindableProperty.CreateAttached("Color", typeof(Color), typeof(ShadowEffect), Color.Default);

        public static readonly BindableProperty RadiusProperty =
            BindableProperty.CreateAttached("Radius", typeof(double), typeof(ShadowEffect), 0d);

        public static readonly BindableProperty OpacityProperty =
            BindableProperty.CreateAttached("Opacity", typeof(double), typeof(ShadowEffect), 0d);

        public static readonly BindableProperty OffsetYProperty =
            BindableProperty.CreateAttached("OffsetY", typeof(double), typeof(ShadowEffect), 0d);

        public static Color GetColor(BindableObject Bindable) => (Color)Bindable.GetValue(ColorProperty);

        public static void SetColor(BindableObject Bindable, Color Value) => Bindable.SetValue(ColorProperty, Value);

        public static double GetRadius(BindableObject Bindable) => (double)Bindable.GetValue(RadiusProperty);

        public static void SetRadius(BindableObject Bindable, double Value) => Bindable.SetValue(RadiusProperty, Value);

        public static double GetOpacity(BindableObject Bindable) => (double)Bindable.GetValue(OpacityProperty);

        public static void SetOpacity(BindableObject Bindable, double Value) => Bindable.SetValue(OpacityProperty, Value);

        public static double GetOffsetY(BindableObject Bindable) => (double)Bindable.GetValue(OffsetYProperty);

        public static void SetOffsetY(BindableObject Bindable, double Value) => Bindable.SetValue(OffsetYProperty, Value);
    }
}
