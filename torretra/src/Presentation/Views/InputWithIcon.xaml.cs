using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    /// <summary>
    /// A text entry with a tappable icon beside it and a line below; focusing the view focuses its entry.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InputWithIcon : ContentView
    {
        public InputWithIcon()
        {
            InitializeComponent();
            FocusChangeRequested += (Sender, E) => { if (E.Focus) E.Result = Entry.Focus(); };
        }

        #region Text
        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(InputWithIcon), string.Empty, BindingMode.TwoWay);
        #endregion
        #region Placeholder
        public string Placeholder
        {
            get => (string)GetValue(PlaceholderProperty);
            set => SetValue(PlaceholderProperty, value);
        }

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(
            nameof(Placeholder), typeof(string), typeof(InputWithIcon), string.Empty);
        #endregion
        #region Keyboard
        public Keyboard Keyboard
        {
            get => (Keyboard)GetValue(KeyboardProperty);
            set => SetValue(KeyboardProperty, value);
        }

        public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(
            nameof(Keyboard), typeof(Keyboard), typeof(InputWithIcon), Keyboard.Default);
        #endregion
        #region IsPassword
        public bool IsPassword
        {
            get => (bool)GetValue(IsPasswordProperty);
            set => SetValue(IsPasswordProperty, value);
        }

        public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(
            nameof(IsPassword), typeof(bool), typeof(InputWithIcon), false);
        #endregion
        #region ReturnType
        public ReturnType ReturnType
        {
            get => (ReturnType)GetValue(ReturnTypeProperty);
            set => SetValue(ReturnTypeProperty, value);
        }

        public static readonly BindableProperty ReturnTypeProperty = BindableProperty.Create(
            nameof(ReturnType), typeof(ReturnType), typeof(InputWithIcon), ReturnType.Default);
        #endregion
        #region ReturnCommand
        public ICommand ReturnCommand
        {
            get => (ICommand)GetValue(ReturnCommandProperty);
            set => SetValue(ReturnCommandProperty, value);
        }

        public static readonly BindableProperty ReturnCommandProperty = BindableProperty.Create(
            nameof(ReturnCommand), typeof(ICommand), typeof(InputWithIcon));
        #endregion
        #region Icon
        public string Icon
        {
            get => (string)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        public static readonly BindableProperty IconProperty = BindableProperty.Create(
            nameof(Icon), typeof(string), typeof(InputWithIcon), string.Empty);
        #endregion
        #region IconCommand
        public ICommand IconCommand
        {
            get => (ICommand)GetValue(IconCommandProperty);
            set => SetValue(IconCommandProperty, value);
        }

        public static readonly BindableProperty IconCommandProperty = BindableProperty.Create(
            nameof(IconCommand), typeof(ICommand), typeof(InputWithIcon));
        #endregion
    }
}
