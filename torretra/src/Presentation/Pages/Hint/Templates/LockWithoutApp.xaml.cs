/*
 * A StackLayout whose children come only from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Hint.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LockWithoutApp : StackLayout
    {
        public LockWithoutApp()
        {
            // Without this call the layout stays empty.
            InitializeComponent();
        }
    }
}
