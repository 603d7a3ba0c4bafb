/*
 * Code-behind that, after loading the XAML, gives the page's Expander to the bound reservations
 * view model, fills it with the reservation list, and resizes the grid's single row on each layout
 * change.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental
{
    [SuppressMessage("ReSharper", "ArrangeTypeMemberModifiers")]
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    [SuppressMessage("ReSharper", "UnusedMember.Local")]
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReservationsPage : ContentPage
    {
        public ReservationsPage()
        {
            InitializeComponent();

            // Relies on InitializeComponent having set a ReservationsViewModel as BindingContext;
            // another type makes the cast throw.
            var viewModel = (ViewModels.Rental.ReservationsViewModel)BindingContext;
            viewModel.SetExpander(Expander);
            Expander.Content = CreateReservationList();
        }

        private void Grid_OnLayoutChanged(object Sender, EventArgs E)
        {
            var viewModel = (ViewModels.Rental.ReservationsViewModel)BindingContext;
            // With an active rent or any reservations the row fits its content; otherwise it takes
            // all remaining space.
            if (viewModel.IsRentActive || viewModel.HasReservations)
                Grid.RowDefinitions = new RowDefinitionCollection {new RowDefinition{Height = GridLength.Auto}};
            else
                Grid.RowDefinitions = new RowDefinitionCollection {new RowDefinition{Height = GridLength.Star}};
        }
    }
}
