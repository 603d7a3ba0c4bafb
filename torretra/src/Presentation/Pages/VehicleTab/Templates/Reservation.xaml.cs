using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.VehicleTab.Templates
{
    /// <summary>
    ///     Represents a reservation that will be launched to replicate the actual rent process.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Reservation
    {
        /// <summary>
        ///     Create an instance of the <see cref="Reservation" /> class.
        /// </summary>
        public Reservation()
        {
            InitializeComponent();
        }
    }
}
