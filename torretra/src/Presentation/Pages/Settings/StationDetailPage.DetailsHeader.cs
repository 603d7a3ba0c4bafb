/*
 * Builds the station detail screen in code: an image, name, address, tappable phone and email
 * labels, and a stack of seven opening-hours labels, all inside a scrollable column. Every control
 * gets its value through a binding to a StationDetailViewModel property, resolved against the
 * BindingContext each control inherits from the page. The two helper methods create the bound
 * labels, and the tappable variant also wires a tap to a view-model command.
 */
using Xamarin.Forms;

namespace torretra.Presentation.Pages.Settings
{
    public partial class StationDetailPage : Xamarin.Forms.ContentPage
    {
        private Xamarin.Forms.View CreateStationDetailsView()
        {
            var image = new Xamarin.Forms.Image();
            // nameof only supplies the property name as the binding path, so a renamed property
            // fails to compile instead of silently breaking the binding.
            image.SetBinding(Xamarin.Forms.Image.SourceProperty, nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.ImageUrl));

            var nameLabel = new Xamarin.Forms.Label();
            nameLabel.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.Name));

            var addressLabel = new Xamarin.Forms.Label();
            addressLabel.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.Address));

            // Phone and email use the tappable helper so a tap runs PhoneLabelCommand or
            // EmailLabelCommand with the displayed value as its parameter.
            var phoneLabel = CreateTappableLabel(
                nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.Phone),
                nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.PhoneLabelCommand));

            var emailLabel = CreateTappableLabel(
                nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.Email),
                nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.EmailLabelCommand));

            // The seven day labels appear top to bottom in this order, Monday first.
            var openingHours = new Xamarin.Forms.StackLayout
            {
                Children =
                {
                    CreateBoundLabel(nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.Monday)),
                    CreateBoundLabel(nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.Tuesday)),
                    CreateBoundLabel(nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.Wednesday)),
                    CreateBoundLabel(nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.Thursday)),
                    CreateBoundLabel(nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.Friday)),
                    CreateBoundLabel(nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.Saturday)),
                    CreateBoundLabel(nameof(torretra.Presentation.ViewModels.Settings.StationDetailViewModel.Sunday))
                }
            };

            // The ScrollView lets the column scroll when it is taller than the screen.
            return new Xamarin.Forms.ScrollView
            {
                Content = new Xamarin.Forms.StackLayout
                {
                    Children =
                    {
                        image,
                        nameLabel,
                        addressLabel,
                        phoneLabel,
                        emailLabel,
                        openingHours
                    }
                }
            };
        }

        /// <summary>
        /// The label has no BindingContext of its own, so the path resolves against whatever
        /// context it inherits once added to the page.
        /// </summary>
        private static Xamarin.Forms.Label CreateBoundLabel(string path)
        {
            var label = new Xamarin.Forms.Label();
            label.SetBinding(Xamarin.Forms.Label.TextProperty, path);
            return label;
        }

        private static Xamarin.Forms.Label CreateTappableLabel(string textPath, string commandPath)
        {
            var label = CreateBoundLabel(textPath);
            var tap = new Xamarin.Forms.TapGestureRecognizer();
            // The parameter is bound to the same path as the label text, so the command receives
            // exactly the value the user sees and tapped.
            tap.SetBinding(Xamarin.Forms.TapGestureRecognizer.CommandParameterProperty, textPath);
            tap.SetBinding(Xamarin.Forms.TapGestureRecognizer.CommandProperty, commandPath);
            label.GestureRecognizers.Add(tap);
            return label;
        }
    }
}
