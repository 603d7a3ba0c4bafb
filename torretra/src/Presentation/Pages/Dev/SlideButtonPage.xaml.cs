/*
 * Handles the page's slide-completed event by showing the reported lock state and, for "open" or
 * "closed", swapping the arrow glyph from app resources and the hint text to point the other way.
 */
using torretra.Presentation.Views;
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Dev
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class SlideButtonPage : ContentPage
    {
        public SlideButtonPage()
        {
            InitializeComponent();
        }

        public void Handle_SlideCompleted(Object Sender, EventArgs e)
        {
            // The direct cast throws InvalidCastException if the event is raised with any other
            // EventArgs type.
            SlideButtonEventArgs s = (SlideButtonEventArgs)e;
            LockStatus.Text = s.LockState;
            // Any other state still appears in LockStatus, but the arrow and hint text keep their
            // previous values.
            switch (s.LockState)
            {
                case "open":
                    Arrow.Text = (string)Application.Current.Resources["ChevronLeft"];
                    StatusText.Text = "Zum Schloss schließen schieben";
                    break;
                case "closed":
                    Arrow.Text = (string)Application.Current.Resources["ChevronRight"];
                    StatusText.Text = "Zum Schloss öffnen schieben";
                    break;
            }
        }
    }
}
