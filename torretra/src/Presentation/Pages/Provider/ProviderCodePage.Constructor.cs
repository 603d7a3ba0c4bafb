/*
 * Loads the page's compiled XAML, then sets its collection's item template in code.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.ViewModels.Provider;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Provider
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProviderCodePage : ContentPage
    {
	    public ProviderCodePage ()
	    {
            InitializeComponent();
            // Must follow InitializeComponent, which creates ProviderCollection; item views come
            // from LoadDataTemplate, with this page passed in.
            ProviderCollection.ItemTemplate = new DataTemplate(new nj { parentValues = new object[] { this } }.LoadDataTemplate);
        }
    }
}
