/*
 * Code-behind for a swipe-to-lock control: a completed slide sends the event's lock state to the
 * bound view model's TriggerLockCommand, pan updates drive IsSwiping, and unloading calls
 * ClearLockButton.
 */
using torretra.Presentation.Views.ViewModels;
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class LockButton : ContentView
    {
        #region Bindable Properties

        /// <summary>
        /// OneWayToSource pushes this control's value out to the bound source property; source
        /// changes do not flow back in.
        /// </summary>
        public static readonly BindableProperty IsSwipingProperty = BindableProperty.Create("IsSwiping", typeof(bool), typeof(LockButton), false, BindingMode.OneWayToSource);

        public bool IsSwiping
        {
            get { return (bool)GetValue(IsSwipingProperty); }
            set { SetValue(IsSwipingProperty, value); }
        }

        #endregion

        private void LifecycleEffect_OnUnloaded(object Sender, EventArgs E) =>
            ((LockButtonViewModel)BindingContext).ClearLockButton();

        private void LockUnlockSwipe_OnSlideCompleted(object Sender, EventArgs E)
        {
            // Null event args end the handler before the cast, so no command runs and no vibration
            // fires.
            if (E == null) { return; }
            SlideCompletedEventArgs commandParam = (SlideCompletedEventArgs) E;
            ((LockButtonViewModel)BindingContext).TriggerLockCommand.Execute(commandParam.LockState);
            // Vibrates for 500 milliseconds after the command executes.
            Vibration.Vibrate(500);
        }

        /// <summary>
        /// True only for the Started status; any later status, Running included, sets it false.
        /// </summary>
        private void LockUnlockSwipe_OnIsSwiping(object Sender, PanUpdatedEventArgs E) =>
            IsSwiping = E.StatusType == GestureStatus.Started;

        public LockButton() => InitializeComponent();
    }
}
