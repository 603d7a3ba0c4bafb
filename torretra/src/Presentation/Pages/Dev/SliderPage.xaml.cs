/*
 * Shows a slider's value in a label as whole kilometres, rewriting the text on each value change.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Dev
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SliderPage : ContentPage
    {
        public SliderPage()
        {
            InitializeComponent();
        }

        private void OnSliderValueChanged(object Sender, ValueChangedEventArgs Args)
        {
            // The int cast truncates, so 12.9 shows as "12 km".
            DisplayLabel.Text = $"{(int)Args.NewValue} km";
        }
    }
}
