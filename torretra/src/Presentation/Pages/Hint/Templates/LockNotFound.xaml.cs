/*
 * Defines a Xamarin.Forms stack layout whose content comes from its compiled XAML, and a control
 * template that forwards the type it is given to ControlTemplate.
 */
using Xamarin.Forms;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Hint.Templates
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LockNotFound : StackLayout
    {
        public LockNotFound()
        {
            // Builds the children declared in the XAML; without this call the layout stays empty.
            InitializeComponent();
        }
    }

    public class LockNotFoundTemplate : ControlTemplate
    {
        public LockNotFoundTemplate(System.Type Type) : base(Type)
        { }
    }
}
