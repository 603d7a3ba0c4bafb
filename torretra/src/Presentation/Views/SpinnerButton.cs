using Xamarin.Forms;

namespace torretra.Presentation.Views
{
    /// <summary>
    /// The PrimaryButton that shows a spinner in place of its text while IsBusySpinner is set.
    /// </summary>
    public class SpinnerButton : PrimaryButton
    {
        private readonly ActivityIndicator _Spinner = new ActivityIndicator { IsVisible = false, Color = Color.White };

        public SpinnerButton()
        {
            ((Grid)Frame.Content).Children.Add(_Spinner);
        }

        #region IsBusySpinner
        public bool IsBusySpinner
        {
            get => (bool)GetValue(IsBusySpinnerProperty);
            set => SetValue(IsBusySpinnerProperty, value);
        }

        public static readonly BindableProperty IsBusySpinnerProperty = BindableProperty.Create(
            nameof(IsBusySpinner), typeof(bool), typeof(SpinnerButton), false,
            propertyChanged: IsBusySpinnerPropertyChanged);

        private static void IsBusySpinnerPropertyChanged(BindableObject Bindable, object OldValue, object NewValue)
        {
            var Button = (SpinnerButton)Bindable;
            var Busy = (bool)NewValue;

            Button._Spinner.IsVisible = Busy;
            Button._Spinner.IsRunning = Busy;
            Button.InnerButton.Opacity = Busy ? 0 : 1;
        }
        #endregion
    }
}
