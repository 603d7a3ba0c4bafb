/*
 * Stand-in for Rg.Plugins.Popup's PopupPage: a ContentPage shown over the current page by
 * PopupNavigation. It keeps the properties the app sets (HasSystemPadding, Animation) and offers
 * the animation hooks, which PopupNavigation calls around Appearing and Disappearing; no animation
 * runs without a renderer. Back on a popup closes it unless OnBackButtonPressed says it handled it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Animations;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    [ExcludeFromCodeCoverage]
    public class PopupPage : ContentPage
    {
        #region Bindable properties

        public static readonly BindableProperty HasSystemPaddingProperty =
            BindableProperty.Create(nameof(HasSystemPadding), typeof(bool), typeof(PopupPage), true);

        public static readonly BindableProperty AnimationProperty =
            BindableProperty.Create(nameof(Animation), typeof(BaseAnimation), typeof(PopupPage));

        public bool HasSystemPadding
        {
            get => (bool)GetValue(HasSystemPaddingProperty);
            set => SetValue(HasSystemPaddingProperty, value);
        }

        public BaseAnimation Animation
        {
            get => (BaseAnimation)GetValue(AnimationProperty);
            set => SetValue(AnimationProperty, value);
        }

        #endregion

        #region Animation hooks

        protected virtual void OnAppearingAnimationBegin()
        {
        }

        protected virtual void OnAppearingAnimationEnd()
        {
        }

        protected virtual void OnDisappearingAnimationBegin()
        {
        }

        protected virtual void OnDisappearingAnimationEnd()
        {
        }

        protected virtual Task OnAppearingAnimationBeginAsync() => Task.CompletedTask;

        protected virtual Task OnAppearingAnimationEndAsync() => Task.CompletedTask;

        protected virtual Task OnDisappearingAnimationBeginAsync() => Task.CompletedTask;

        protected virtual Task OnDisappearingAnimationEndAsync() => Task.CompletedTask;

        #endregion

        /// <summary>
        /// A tap beside the popup: true means the popup is to be closed.
        /// </summary>
        protected virtual bool OnBackgroundClicked() => true;

        /// <summary>
        /// False: the page leaves back to the popup navigation, which closes it.
        /// </summary>
        protected override bool OnBackButtonPressed() => false;

        internal async Task ShowAsync()
        {
            OnAppearingAnimationBegin();
            await OnAppearingAnimationBeginAsync();
            ((IPageController)this).SendAppearing();
            OnAppearingAnimationEnd();
            await OnAppearingAnimationEndAsync();
        }

        internal async Task HideAsync()
        {
            OnDisappearingAnimationBegin();
            await OnDisappearingAnimationBeginAsync();
            ((IPageController)this).SendDisappearing();
            OnDisappearingAnimationEnd();
            await OnDisappearingAnimationEndAsync();
        }
    }
}
