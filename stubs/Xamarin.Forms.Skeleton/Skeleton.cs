/*
 * Stand-in for Xamarin.Forms.Skeleton's attached properties: whether a view shows its skeleton
 * placeholder (IsBusy), whether it is the parent of skeleton views (IsParent), the placeholder's
 * BackgroundColor and its Animation. They are only stored: without a renderer nothing is drawn.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms.Skeleton.Animations;

namespace Xamarin.Forms.Skeleton
{
    [ExcludeFromCodeCoverage]
    public static class Skeleton
    {
        public static readonly BindableProperty IsParentProperty =
            BindableProperty.CreateAttached("IsParent", typeof(bool), typeof(Skeleton), false);

        public static readonly BindableProperty IsBusyProperty =
            BindableProperty.CreateAttached("IsBusy", typeof(bool), typeof(Skeleton), false);

        public static readonly BindableProperty BackgroundColorProperty =
            BindableProperty.CreateAttached("BackgroundColor", typeof(Color), typeof(Skeleton), Color.Default);

        public static readonly BindableProperty AnimationProperty =
            BindableProperty.CreateAttached("Animation", typeof(BaseAnimation), typeof(Skeleton), null);

        public static bool GetIsParent(BindableObject Bindable) => (bool)Bindable.GetValue(IsParentProperty);

        public static void SetIsParent(BindableObject Bindable, bool Value) => Bindable.SetValue(IsParentProperty, Value);

        public static bool GetIsBusy(BindableObject Bindable) => (bool)Bindable.GetValue(IsBusyProperty);

        public static void SetIsBusy(BindableObject Bindable, bool Value) => Bindable.SetValue(IsBusyProperty, Value);

        public static Color GetBackgroundColor(BindableObject Bindable) => (Color)Bindable.GetValue(BackgroundColorProperty);

        public static void SetBackgroundColor(BindableObject Bindable, Color Value) => Bindable.SetValue(BackgroundColorProperty, Value);

        public static BaseAnimation GetAnimation(BindableObject Bindable) => (BaseAnimation)Bindable.GetValue(AnimationProperty);

        public static void SetAnimation(BindableObject Bindable, BaseAnimation Value) => Bindable.SetValue(AnimationProperty, Value);
    }
}
