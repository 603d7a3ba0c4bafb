/*
 * Builds the popup menu's whole view tree in code: page styles, a slide-up animation, a close
 * button, a grid of rental details and a wrapping set of action icons. Helpers resolve resources,
 * localized text, grid placement and tap handlers. Triggers bound to the return-location span
 * change the view when that span's text is empty.
 */
using System;
using FFImageLoading.Forms;
using torretra.Framework.Localization;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ModalMenu : PopupPage
    {
        private ModalMenu Root;
        private FlexLayout Flex;
        private Span StartLocationLabel, ReturnLocationLabel, SingleLocationLabel, StartTimeLabel, ReturnTimeLabel;
        private Xamarin.Forms.Label TariffInfos, BookingNumberLabel;
        private BigIconWithText RouteDestinationIcon, SecureHubIcon;

        /// <summary>
        /// Page styles must be added before anything reads them, because GetResource checks page
        /// resources first. The return-location span must exist before any trigger binds to it.
        /// </summary>
        private void InitializeComponent()
        {
            Root = this;

            var regularLabel = new Style(typeof(Xamarin.Forms.Label));
            regularLabel.Setters.Add(new Setter { Property = Xamarin.Forms.Label.FontSizeProperty, Value = GetResource("Xx-Small") });
            Resources.Add("RegularLabel", regularLabel);

            var iconSmall = new Style(typeof(Xamarin.Forms.Label));
            iconSmall.Setters.Add(new Setter { Property = Xamarin.Forms.Label.FontSizeProperty, Value = GetResource("Xx-Small") });
            iconSmall.Setters.Add(new Setter { Property = Xamarin.Forms.Label.FontFamilyProperty, Value = "IconsLight" });
            iconSmall.Setters.Add(new Setter { Property = Xamarin.Forms.Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            iconSmall.Setters.Add(new Setter { Property = Xamarin.Forms.Label.VerticalTextAlignmentProperty, Value = TextAlignment.Start });
            Resources.Add("IconSmall", iconSmall);

            Animation = new MoveAnimation
            {
                PositionIn = MoveAnimationOptions.Bottom,
                PositionOut = MoveAnimationOptions.Bottom,
                DurationIn = 300,
                DurationOut = 300,
                HasBackgroundAnimation = true
            };

            StartLocationLabel = new Span();
            ReturnLocationLabel = new Span();
            SingleLocationLabel = new Span();
            StartTimeLabel = new Span();
            ReturnTimeLabel = new Span();

            var closeLabel = new Xamarin.Forms.Label
            {
                Text = (string)GetResource("Times"),
                Padding = new Thickness(25, 25, 25, 65),
                FontSize = (double)GetResource("Medium"),
                Style = (Style)GetResource("IconSmall"),
                HorizontalOptions = LayoutOptions.End
            };
            closeLabel.GestureRecognizers.Add(CreateTapGesture(MenuAction.Close));

            var closeFrame = new Frame
            {
                Padding = new Thickness(0),
                BackgroundColor = (Color)GetResource("BgApp"),
                HasShadow = false,
                TranslationY = 15,
                CornerRadius = 20,
                Content = closeLabel
            };

            var detailsGrid = new Grid
            {
                RowSpacing = 8,
                ColumnSpacing = 5,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };

            AddToGrid(detailsGrid, CreateIconLabel("MapPin"), 1, 0);

            var locationLabel = new Xamarin.Forms.Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                MaxLines = 2,
                Style = (Style)GetResource("RegularLabel"),
                LineBreakMode = LineBreakMode.TailTruncation
            };
            var locationText = new FormattedString();
            locationText.Spans.Add(new Span { Text = Localize("Global_From") });
            locationText.Spans.Add(new Span { Text = " " });
            locationText.Spans.Add(StartLocationLabel);
            locationText.Spans.Add(new Span { Text = " " });
            locationText.Spans.Add(new Span { Text = Localize("Global_To") });
            locationText.Spans.Add(new Span { Text = " " });
            locationText.Spans.Add(ReturnLocationLabel);
            locationLabel.FormattedText = locationText;
            locationLabel.Triggers.Add(CreateEmptyReturnLocationTrigger(typeof(Xamarin.Forms.Label), VisualElement.IsVisibleProperty, false));
            AddToGrid(detailsGrid, locationLabel, 1, 1);

            var singleLocationLabel = new Xamarin.Forms.Label
            {
                IsVisible = false,
                Style = (Style)GetResource("RegularLabel")
            };
            var singleLocationText = new FormattedString();
            singleLocationText.Spans.Add(SingleLocationLabel);
            singleLocationLabel.FormattedText = singleLocationText;
            singleLocationLabel.Triggers.Add(CreateEmptyReturnLocationTrigger(typeof(Xamarin.Forms.Label), VisualElement.IsVisibleProperty, true));
            AddToGrid(detailsGrid, singleLocationLabel, 1, 1);

            AddToGrid(detailsGrid, CreateIconLabel("Clock"), 2, 0);

            var timeLabel = new Xamarin.Forms.Label
            {
                VerticalOptions = LayoutOptions.Center,
                Style = (Style)GetResource("RegularLabel"),
                FontSize = 12
            };
            var timeText = new FormattedString();
            timeText.Spans.Add(new Span { Style = (Style)GetResource("RegularLabel"), Text = Localize("Global_From") });
            timeText.Spans.Add(new Span { Text = " " });
            timeText.Spans.Add(StartTimeLabel);
            timeText.Spans.Add(new Span { Text = " " });
            timeText.Spans.Add(new Span { Style = (Style)GetResource("RegularLabel"), Text = Localize("Global_Till") });
            timeText.Spans.Add(new Span { Text = " " });
            timeText.Spans.Add(ReturnTimeLabel);
            timeLabel.FormattedText = timeText;
            AddToGrid(detailsGrid, timeLabel, 2, 1);

            AddToGrid(detailsGrid, CreateIconLabel("Coins"), 3, 0);

            TariffInfos = new Xamarin.Forms.Label { Style = (Style)GetResource("RegularLabel") };
            AddToGrid(detailsGrid, TariffInfos, 3, 1);

            AddToGrid(detailsGrid, CreateIconLabel("HashTag"), 4, 0);

            BookingNumberLabel = new Xamarin.Forms.Label { Style = (Style)GetResource("RegularLabel") };
            AddToGrid(detailsGrid, BookingNumberLabel, 4, 1);

            var detailsLayout = new StackLayout
            {
                Padding = new Thickness(20, 0, 20, 50),
                BackgroundColor = (Color)GetResource("BgApp")
            };
            detailsLayout.Children.Add(detailsGrid);

            var background = new BoxView
            {
                BackgroundColor = (Color)GetResource("BgApp"),
                TranslationY = 90
            };

            Flex = new FlexLayout
            {
                JustifyContent = FlexJustify.Center,
                AlignContent = FlexAlignContent.Stretch,
                AlignItems = FlexAlignItems.Center,
                Wrap = FlexWrap.Reverse,
                Direction = FlexDirection.Row
            };

            Flex.Children.Add(CreateMenuIcon("QuestionCircle", "Global_Help", MenuAction.Help));
            Flex.Children.Add(CreateMenuIcon("Clock", "Global_Extend_Rental", MenuAction.ExtendRent));
            Flex.Children.Add(CreateMenuIcon("WineGlassCrack", "Global_Report_Defect", MenuAction.DamageReport));

            var routeStartIcon = CreateMenuIcon("Route", "Global_Route_Start", MenuAction.RouteStart);
            routeStartIcon.Triggers.Add(CreateEmptyReturnLocationTrigger(typeof(BigIconWithText), BigIconWithText.TextProperty, "Route"));
            Flex.Children.Add(routeStartIcon);

            RouteDestinationIcon = CreateMenuIcon("Route", "Global_Route_Destination", MenuAction.RouteDestination);
            RouteDestinationIcon.IsVisible = false;
            Flex.Children.Add(RouteDestinationIcon);

            SecureHubIcon = CreateMenuIcon("ArrowRightArrowLeft", "Global_Replace_Vehicle", MenuAction.ReplaceVehicle);
            SecureHubIcon.IsVisible = false;
            Flex.Children.Add(SecureHubIcon);

            var actionsGrid = new Grid();
            actionsGrid.Children.Add(background);
            actionsGrid.Children.Add(Flex);

            var actionsLayout = new StackLayout { BackgroundColor = (Color)GetResource("BgApp") };
            actionsLayout.Children.Add(actionsGrid);

            var content = new StackLayout { VerticalOptions = LayoutOptions.End };
            content.Children.Add(closeFrame);
            content.Children.Add(detailsLayout);
            content.Children.Add(actionsLayout);

            Content = content;
        }

        private object GetResource(string key)
        {
            // Page-level entries win over app-wide entries with the same key.
            if (Resources.TryGetValue(key, out var value))
                return value;

            return Application.Current.Resources[key];
        }

        private static string Localize(string key)
        {
            return (string)((IMarkupExtension)new LocalizeXamlExtension { Text = key }).ProvideValue(null);
        }

        private static void AddToGrid(Grid grid, View view, int row, int column)
        {
            Grid.SetRow(view, row);
            Grid.SetColumn(view, column);
            grid.Children.Add(view);
        }

        private Xamarin.Forms.Label CreateIconLabel(string iconKey)
        {
            return new Xamarin.Forms.Label
            {
                VerticalTextAlignment = TextAlignment.Center,
                Style = (Style)GetResource("IconSmall"),
                Text = (string)GetResource(iconKey)
            };
        }

        private TapGestureRecognizer CreateTapGesture(MenuAction action)
        {
            // The tapped action travels as the CommandParameter, and every recognizer shares the
            // OnTapped handler.
            var tapGesture = new TapGestureRecognizer { CommandParameter = action };
            tapGesture.Tapped += OnTapped;
            return tapGesture;
        }

        private BigIconWithText CreateMenuIcon(string iconKey, string textKey, MenuAction action)
        {
            var icon = new BigIconWithText
            {
                Icon = (string)GetResource(iconKey),
                Text = Localize(textKey)
            };
            // A basis of one third of the width with no shrinking fits three icons per row, and
            // reversed wrapping stacks later rows above earlier ones.
            FlexLayout.SetBasis(icon, new FlexBasis(0.33333f, true));
            FlexLayout.SetShrink(icon, 0f);
            icon.GestureRecognizers.Add(CreateTapGesture(action));
            return icon;
        }

        private DataTrigger CreateEmptyReturnLocationTrigger(Type targetType, BindableProperty property, object value)
        {
            // Fires when the return-location text has length 0. An empty text hides the from/to
            // label, shows the single-location label and sets the route-start caption.
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding("Text.Length", source: ReturnLocationLabel),
                Value = "0"
            };
            trigger.Setters.Add(new Setter { Property = property, Value = value });
            return trigger;
        }
    }
}
