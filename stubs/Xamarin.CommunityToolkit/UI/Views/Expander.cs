/*
 * Stand-in for Xamarin.CommunityToolkit's Expander: a view that shows its Header and, while it
 * IsExpanded, its Content below it; a tap on the header expands or collapses it. ForceUpdateSize
 * asks for a new measure, as a changed content needs.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.UI.Views
{
    [ExcludeFromCodeCoverage]
    public class Expander : StackLayout
    {
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander), propertyChanged: OnHeaderChanged);

        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander), propertyChanged: OnContentChanged);

        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay,
                propertyChanged: (Bindable, OldValue, NewValue) => ((Expander)Bindable).ShowContent());

        private readonly TapGestureRecognizer _HeaderTap = new TapGestureRecognizer();

        public Expander()
        {
            Spacing = 0;
            _HeaderTap.Tapped += (Sender, E) => IsExpanded = !IsExpanded;
        }

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public void ForceUpdateSize() => InvalidateMeasure();

        private static void OnHeaderChanged(BindableObject Bindable, object OldValue, object NewValue)
        {
            var Expander = (Expander)Bindable;
            if (OldValue is View Old)
            {
                Old.GestureRecognizers.Remove(Expander._HeaderTap);
                Expander.Children.Remove(Old);
            }
            if (NewValue is View New)
            {
                New.GestureRecognizers.Add(Expander._HeaderTap);
                Expander.Children.Insert(0, New);
            }
        }

        private static void OnContentChanged(BindableObject Bindable, object OldValue, object NewValue)
        {
            var Expander = (Expander)Bindable;
            if (OldValue is View Old)
                Expander.Children.Remove(Old);
            if (NewValue is View New)
                Expander.Children.Add(New);
            Expander.ShowContent();
        }

        private void ShowContent()
        {
            if (Content != null)
                Content.IsVisible = IsExpanded;
        }
    }
}
