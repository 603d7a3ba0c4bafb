using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.Pages;
using torretra.Presentation.ViewModels.Settings;
using torretra.Presentation.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Settings
{
    [ExcludeFromCodeCoverage]
    [QueryProperty("VehicleTypeId", "VehicleTypeId")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleTypeDetailPage : ContentPage
    {
        /// <summary>
        ///     The identifier of the vehicle type.
        /// </summary>
        public string VehicleTypeId
        {
            set => ((VehicleTypeDetailViewModel) BindingContext).VehicleTypeId = Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty));
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="VehicleTypeDetailPage" /> class.
        /// </summary>
        public VehicleTypeDetailPage()
        {
            InitializeComponent();
        }
    }
}
