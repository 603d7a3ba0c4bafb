/*
 * Attached to a visual element, this behavior applies a bindable State string as a visual state.
 * Each change calls VisualStateManager.GoToState on the attached view, so a view model can switch
 * visual states through a binding.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.CommunityToolkit.Behaviors.Internals;
using Xamarin.Forms;

namespace torretra.Presentation.Behaviors
{
    public class SetVisualStateBehavior : BaseBehavior<VisualElement>
    {
        [SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
        public static readonly BindableProperty StateProperty =
            BindableProperty.Create(nameof(State), typeof(string), typeof(SetVisualStateBehavior), null,
                BindingMode.OneWay, propertyChanged: StatePropertyChanged);

        public string State
        {
            get => (string)GetValue(StateProperty);
            set => SetValue(StateProperty, value);
        }

        private static void
            StatePropertyChanged(BindableObject Bindable, object OldValue, object NewValue)
        {
            // A change that arrives while no view is attached is dropped here, and this class does
            // not reapply it later.
            var View = ((SetVisualStateBehavior)Bindable).View;
            if (View == null)
            {
                return;
            }

            // Compares the old and new values as objects before switching, so a change that leaves
            // the same value in place does not call GoToState again.
            if (OldValue != NewValue)
            {
                VisualStateManager.GoToState(View, (string)NewValue);
            }
        }
    }
}
