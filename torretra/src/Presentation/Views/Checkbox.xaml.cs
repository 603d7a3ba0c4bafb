using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    /// <summary>
    /// Shows Checked; the row around it takes the tap and changes the value.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Checkbox : ContentView
    {
        public Checkbox()
        {
            InitializeComponent();
        }

        #region Checked
        public bool Checked
        {
            get => (bool)GetValue(CheckedProperty);
            set => SetValue(CheckedProperty, value);
        }

        public static readonly BindableProperty CheckedProperty = BindableProperty.Create(
            nameof(Checked), typeof(bool), typeof(Checkbox), false);
        #endregion
    }
}
