/*
 * Stand-in for the attached property that the app's XAML writes as <toolkit:Effects.Lifecycle>
 * (VehicleTypePage): setting it adds the given LifecycleEffect to the element's Effects, exactly as
 * <ContentPage.Effects> would, and a replaced one is taken out.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects
{
    [ExcludeFromCodeCoverage]
    public static class Effects
    {
        public static readonly BindableProperty LifecycleProperty =
            BindableProperty.CreateAttached("Lifecycle", typeof(LifecycleEffect), typeof(Effects), null,
                propertyChanged: OnLifecycleChanged);

        public static LifecycleEffect GetLifecycle(BindableObject Bindable) => (LifecycleEffect)Bindable.GetValue(LifecycleProperty);

        public static void SetLifecycle(BindableObject Bindable, LifecycleEffect Value) => Bindable.SetValue(LifecycleProperty, Value);

        private static void OnLifecycleChanged(BindableObject Bindable, object OldValue, object NewValue)
        {
            var ElementEffects = ((Element)Bindable).Effects;

            if (OldValue is LifecycleEffect Old)
            {
                ElementEffects.Remove(Old);
            }

            if (NewValue is LifecycleEffect New)
            {
                ElementEffects.Add(New);
            }
        }
    }
}
