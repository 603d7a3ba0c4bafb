/*
 * A Frame whose OnTapped handler navigates the current Shell to the help-feedback page, swallowing
 * any exception the navigation throws.
 */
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
                // The route string is the page class name, so Shell resolves it only if registered
                // under that name; false skips the transition animation.
                await Xamarin.Forms.Shell.Current.GoToAsync(nameof(Pages.HelpFeedback.HelpFeedbackPage), false);
            }
            catch (Exception)
            { }
        }
    }
}
