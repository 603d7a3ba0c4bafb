using Xamarin.Forms;

namespace torretra.Presentation.Views
{
    /// <summary>
    /// The PrimaryButton with its colours turned round: violet text and border on the page's background.
    /// </summary>
    public class SecondaryButton : PrimaryButton
    {
        public SecondaryButton()
        {
            Frame.SetDynamicResource(BackgroundColorProperty, "BgApp");
            Frame.SetDynamicResource(Frame.BorderColorProperty, "Violet");
            Frame.SetBinding(Frame.HasShadowProperty, new Binding(nameof(HasShadow), source: this));
            InnerButton.SetDynamicResource(Button.TextColorProperty, "Violet");
        }

        #region HasShadow
        public bool HasShadow
        {
            get => (bool)GetValue(HasShadowProperty);
            set => SetValue(HasShadowProperty, value);
        }

        public static readonly BindableProperty HasShadowProperty = BindableProperty.Create(
            nameof(HasShadow), typeof(bool), typeof(SecondaryButton), true);
        #endregion
    }
}
