using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    /// <summary>
    /// The rent's remaining time over a bar of BarWidth that fills as the time runs out; its ProgressBarViewModel drives both.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgressBar : ContentView
    {
        public ProgressBar()
        {
            InitializeComponent();
        }

        #region BarWidth
        public double BarWidth
        {
            get => (double)GetValue(BarWidthProperty);
            set => SetValue(BarWidthProperty, value);
        }

        public static readonly BindableProperty BarWidthProperty = BindableProperty.Create(
            nameof(BarWidth), typeof(double), typeof(ProgressBar), -1d);
        #endregion
    }
}
