/*
 * Creates the compiled damage report view and binds it to the given view model.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.DamageReport
{
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry", Justification = "For Intellisense in Xaml")]
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DamageReportPage : ContentPage
    {
        public DamageReportPage(DamageReportViewModel ViewModel)
        {
            InitializeComponent();

            // Markup bindings with no explicit source, such as OnlySendDamageReport for the submit
            // button's label, resolve against this view model.
            BindingContext = ViewModel;
        }
    }
}
