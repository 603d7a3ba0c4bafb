/*
 * Code-behind for a notification settings page whose layout comes only from its XAML, compiled at
 * build time.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Settings
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationPage : ContentPage
    {
        public NotificationPage()
        {
            // Builds the controls declared in the XAML, so leaving this call out would show an
            // empty page.
            InitializeComponent();
        }
    }
}
