/*
 * Stand-in for Xamarin.CommunityToolkit's BaseBehavior<TView>: a behavior that knows the view it is
 * attached to (View) and, unless it was given a BindingContext of its own, takes the view's
 * BindingContext and follows its changes, so that bindings on the behavior resolve against the
 * view's (page's) view model.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Behaviors.Internals
{
    [ExcludeFromCodeCoverage]
    public abstract class BaseBehavior<TView> : Behavior<TView> where TView : VisualElement
    {
        private bool _FollowsViewBindingContext;

        protected TView View { get; private set; }

        protected override void OnAttachedTo(TView Bindable)
        {
            base.OnAttachedTo(Bindable);
            View = Bindable;

            if (BindingContext == null)
            {
                _FollowsViewBindingContext = true;
                SetBinding(BindingContextProperty, new Binding(nameof(BindingContext), source: Bindable));
            }
        }

        protected override void OnDetachingFrom(TView Bindable)
        {
            if (_FollowsViewBindingContext)
            {
                _FollowsViewBindingContext = false;
                RemoveBinding(BindingContextProperty);
            }

            View = null;
            base.OnDetachingFrom(Bindable);
        }
    }
}
