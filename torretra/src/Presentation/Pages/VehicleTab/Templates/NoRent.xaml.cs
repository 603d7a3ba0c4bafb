/*
 * Defines a stack layout whose children come from compiled XAML, plus a control template built
 * from whatever type its caller passes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.VehicleTab.Templates
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NoRent : StackLayout
    {
        public NoRent()
        {
            // Loads the XAML-declared children; without this call the layout stays empty.
            InitializeComponent();
        }
    }

    public class NoRentTemplate : ControlTemplate
    {
        /// <summary>
        /// Xamarin.Forms instantiates the given type each time the template is applied.
        /// </summary>
        public NoRentTemplate(Type Type) : base(Type)
        {
        }
    }

}
