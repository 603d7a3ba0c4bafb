/*
 * Builds the rental start page in code as a pull-to-refresh scroll of data-bound labels, an image
 * and buttons.
 */
using FFImageLoading.Forms;
using torretra.Framework.Localization;
using torretra.Pages.Custom;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.StartRent {
    
    
    public partial class StartRentPage : ContentPage {
        /// <summary>
        /// The divider style is registered in the page resources before any CreateDivider call,
        /// because FindResource checks these first.
        /// </summary>
        private void InitializeComponent() {
            object FindResource(string key) {
                if (Resources != null && Resources.TryGetValue(key, out var value)) {
                    return value;
                }
                return Application.Current.Resources[key];
            }

            string Localize(string key) {
                return (string)((IMarkupExtension)new LocalizeXamlExtension { Text = key }).ProvideValue(null);
            }

            Label CreateHeadLineLabel(string key) {
                var label = new Label();
                label.Text = Localize(key);
                label.FontFamily = "AzoSans-BlackItalic";
                label.SetDynamicResource(Label.TextColorProperty, "HeadLine");
                label.Margin = new Thickness(0, 0, 0, 3);
                label.FontSize = 19;
                label.HorizontalTextAlignment = TextAlignment.Center;
                return label;
            }

            Label CreateContentLabel(string path) {
                var label = new Label();
                label.SetBinding(Label.TextProperty, path);
                label.FontFamily = "AzoSans-Light";
                label.SetDynamicResource(Label.TextColorProperty, "Content");
                label.FontSize = 17;
                label.HorizontalTextAlignment = TextAlignment.Center;
                return label;
            }

            BoxView CreateDivider() {
                var divider = new BoxView();
                divider.Style = (Style)FindResource("StartRentDivider");
                return divider;
            }

            var resources = new ResourceDictionary();
            Resources = resources;
            var dividerStyle = new Style(typeof(BoxView));
            dividerStyle.BasedOn = (Style)FindResource("BaseDivider");
            dividerStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(10, 30) });
            resources.Add("StartRentDivider", dividerStyle);

            ControlTemplate = (ControlTemplate)FindResource("MainPageTemplate");

            var refreshView = new RefreshView();
            refreshView.SetBinding(VisualElement.IsEnabledProperty, "Connected");
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");
            refreshView.SetBinding(RefreshView.CommandProperty, "PullToRefreshCommand");

            var scrollView = new TorretraScrollView();
            scrollView.SetBinding(TorretraScrollView.ShowScrollIndicatorProperty, "ShowScrollIndicator");

            var stack = new StackLayout();
            stack.Spacing = 0;

            var bookingNumberLabel = new Label();
            bookingNumberLabel.SetBinding(Label.TextProperty, "BookingNumber");
            bookingNumberLabel.Margin = new Thickness(0, 30, 0, 3);
            bookingNumberLabel.FontFamily = "AzoSans-Light";
            bookingNumberLabel.SetDynamicResource(Label.TextColorProperty, "Label");
            bookingNumberLabel.SetDynamicResource(Label.FontSizeProperty, "FontSizeLabelSmall");
            bookingNumberLabel.HorizontalTextAlignment = TextAlignment.Center;
            stack.Children.Add(bookingNumberLabel);

            var specificationLabel = new Label();
            specificationLabel.SetBinding(Label.TextProperty, "SpecificationName");
            specificationLabel.SetDynamicResource(Label.TextColorProperty, "HeadLine");
            specificationLabel.Margin = new Thickness(0, 0, 0, 15);
            specificationLabel.FontFamily = "AzoSans-BlackItalic";
            specificationLabel.FontSize = 19;
            specificationLabel.HorizontalTextAlignment = TextAlignment.Center;
            stack.Children.Add(specificationLabel);

            var image = new CachedImage();
            image.Aspect = Aspect.AspectFit;
            image.Margin = new Thickness(10, 0, 10, 25);
            image.SetBinding(CachedImage.SourceProperty, "ImageUrl");
            stack.Children.Add(image);

            var nextRentLabel = new Label();
            nextRentLabel.HorizontalTextAlignment = TextAlignment.Center;
            nextRentLabel.FontSize = 19;
            nextRentLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsStartBtnVisible", converter: (IValueConverter)FindResource("InvertBoolConverter")));
            nextRentLabel.Text = Localize("Start_Rent_Label_Next_Rent");
            stack.Children.Add(nextRentLabel);

            var countDownLabel = new Label();
            countDownLabel.HorizontalTextAlignment = TextAlignment.Center;
            countDownLabel.SetBinding(Label.TextProperty, "CountDownText");
            countDownLabel.FontSize = 19;
            countDownLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsStartBtnVisible", converter: (IValueConverter)FindResource("InvertBoolConverter")));
            stack.Children.Add(countDownLabel);

            var startButton = new TorretraButton();
            startButton.Text = Localize("Start_Rent_Start_Button");
            startButton.SetValue(TorretraButton.IconProperty, "ic_arrow_button_link.svg");
            startButton.SetValue(TorretraButton.TextSizeProperty, 18);
            startButton.SetValue(TorretraButton.BigLayoutProperty, true);
            startButton.SetBinding(VisualElement.IsVisibleProperty, "IsStartBtnVisible");
            startButton.SetBinding(TorretraButton.CommandProperty, "StartRentCommand");
            startButton.HorizontalOptions = LayoutOptions.CenterAndExpand;
            startButton.SetBinding(VisualElement.IsEnabledProperty, "Connected");
            stack.Children.Add(startButton);

            stack.Children.Add(CreateDivider());

            stack.Children.Add(CreateHeadLineLabel("Start_Rent_Label_Tariff"));
            stack.Children.Add(CreateContentLabel("Tariff"));

            var tariffTypeLabel = new TorretraLabel();
            tariffTypeLabel.HorizontalOptions = LayoutOptions.Center;
            tariffTypeLabel.SetBinding(TorretraLabel.TextProperty, "TariffType");
            stack.Children.Add(tariffTypeLabel);

            stack.Children.Add(CreateDivider());

            stack.Children.Add(CreateHeadLineLabel("Start_Rent_Label_Departure"));
            stack.Children.Add(CreateContentLabel("DepartureStation"));
            stack.Children.Add(CreateContentLabel("DepartureDateTime"));

            stack.Children.Add(CreateDivider());

            stack.Children.Add(CreateHeadLineLabel("Start_Rent_Label_Arrival"));
            stack.Children.Add(CreateContentLabel("ArrivalStation"));
            stack.Children.Add(CreateContentLabel("ArrivalDateTime"));

            stack.Children.Add(CreateDivider());

            var reverseButton = new TorretraButton();
            reverseButton.Text = Localize("Start_Rent_Reverse_Rent");
            reverseButton.SetValue(TorretraButton.IconProperty, "ic_close.svg");
            reverseButton.SetValue(TorretraButton.BigLayoutProperty, true);
            reverseButton.Margin = new Thickness(0, 0, 0, 20);
            reverseButton.SetBinding(TorretraButton.CommandProperty, "ReverseRentCommand");
            reverseButton.HorizontalOptions = LayoutOptions.CenterAndExpand;
            reverseButton.SetBinding(VisualElement.IsEnabledProperty, "Connected");
            stack.Children.Add(reverseButton);

            scrollView.Content = stack;
            refreshView.Content = scrollView;
            Content = refreshView;
        }
    }
}
