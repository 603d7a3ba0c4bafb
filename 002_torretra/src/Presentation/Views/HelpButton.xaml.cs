using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpButton : Frame
    {
        public HelpButton()
        {
            InitializeComponent();
        }

        private async void OnTapped(object Sender, EventArgs E)
        {
            try
            {
                await Shell.Current.GoToAsync(nameof(HelpFeedbackPage), false);
            }
            catch (Exception)
            { }
        }
    }
}
