/*
 * A StackLayout view built from its compiled XAML markup; its tap handler sends the user to this
 * app's page in the system settings.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BleWarning : StackLayout
    {
        public BleWarning()
        {
            InitializeComponent();
        }

        private void TapGestureRecognizer_OnTapped(object Sender, EventArgs E)
        {
            // Xamarin.Essentials opens the platform's settings screen for this app.
            AppInfo.ShowSettingsUI();
        }
    }
}
