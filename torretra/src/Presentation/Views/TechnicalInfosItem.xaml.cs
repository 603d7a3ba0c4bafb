/*
 * Code-behind for a Grid view whose layout comes from compiled XAML; constructing it only loads
 * that markup.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TechnicalInfosItem : Grid
    {
        public TechnicalInfosItem()
        {
            // Creates the XAML-declared children, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
