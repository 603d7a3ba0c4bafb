/*
 * Code-behind for a view whose behavior lives in XAML bindings to its item and an ancestor
 * MyRentViewModel.
 */
using System.Diagnostics.CodeAnalysis;

using FFImageLoading.Forms;

using torretra.Pages.Rental.MyRent;
using torretra.Utility;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Custom
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BleLock : ContentView
    {
        public BleLock()
        {
            // Builds the compiled XAML children; without this call the view renders empty.
            InitializeComponent();
        }
    }
}
