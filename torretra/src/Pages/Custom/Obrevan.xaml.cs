/*
 * Code-behind for the lock card; it only builds the compiled layout, which gets all its behaviour
 * from bindings.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Custom {
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Obrevan : ContentView {
        public Obrevan() {
            // Builds the view tree; the enable trigger needs a MyRentViewModel ancestor's
            // BleConnected.
            InitializeComponent();
        }
    }
}
