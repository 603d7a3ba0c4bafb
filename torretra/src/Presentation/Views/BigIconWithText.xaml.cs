using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BigIconWithText : StackLayout
    {
        public BigIconWithText()
        {
            InitializeComponent();
        }

        #region Icon
        public string Icon
        {
            get => (string)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        public static readonly BindableProperty IconProperty = BindableProperty.Create(
            nameof(Icon), typeof(string), typeof(BigIconWithText), string.Empty);
        #endregion
        #region Text
        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(BigIconWithText), string.Empty);
        #endregion
        #region ShowSkeleton
        public bool ShowSkeleton
        {
            get => (bool)GetValue(ShowSkeletonProperty);
            set => SetValue(ShowSkeletonProperty, value);
        }

        public static readonly BindableProperty ShowSkeletonProperty = BindableProperty.Create(
            nameof(ShowSkeleton), typeof(bool), typeof(BigIconWithText), false);
        #endregion
    }
}
