using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrimaryButton : ContentView
    {
        public PrimaryButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the command when it can run at the time of the touch; the button itself is disabled only through IsEnabled.
        /// </summary>
        private void InnerButton_OnClicked(object Sender, System.EventArgs E)
        {
            if (Command?.CanExecute(null) == true)
            {
                Command.Execute(null);
            }
        }

        #region Text
        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(PrimaryButton), string.Empty);
        #endregion
        #region Command
        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(PrimaryButton));
        #endregion
        #region FontSize
        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(
            nameof(FontSize), typeof(double), typeof(PrimaryButton), 16d);
        #endregion
        #region IsBusySkeleton
        public bool IsBusySkeleton
        {
            get => (bool)GetValue(IsBusySkeletonProperty);
            set => SetValue(IsBusySkeletonProperty, value);
        }

        public static readonly BindableProperty IsBusySkeletonProperty = BindableProperty.Create(
            nameof(IsBusySkeleton), typeof(bool), typeof(PrimaryButton), false);
        #endregion
    }
}
