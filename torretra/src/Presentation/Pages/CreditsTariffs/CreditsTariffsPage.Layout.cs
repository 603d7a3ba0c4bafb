/*
 * Builds the credits and tariffs page in code: a pull-to-refresh scroll view holding the headline,
 * logo, credit circle, recharge button and a bound tariff list with an empty view, shown as
 * skeleton placeholders while ShowSkeleton is true.
 */
using FFImageLoading.Cache;
using FFImageLoading.Svg.Forms;
using torretra.Framework.Localization;
using torretra.Presentation.ViewModels;
using torretra.Presentation.ViewModels.CreditsTariffs;
using torretra.Presentation.Views;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Skeleton;
using Xamarin.Forms.Skeleton.Animations;
using Xamarin.Forms.Xaml;
using Label = Xamarin.Forms.Label;

namespace torretra.Presentation.Pages.CreditsTariffs {
    public partial class CreditsTariffsPage : ContentPage {
        private void InitializeComponent() {
            SetValue(ViewModelLocator.AutoWireViewModelProperty, ViewModelType.Page);
            ControlTemplate = GetStaticResource<ControlTemplate>("MainPageTemplate");

            var appearingBehavior = new EventToCommandBehavior { EventName = "Appearing" };
            appearingBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "OnAppearingCommand");
            Behaviors.Add(appearingBehavior);

            var refreshView = new RefreshView();
            refreshView.SetBinding(RefreshView.CommandProperty, "PullToRefreshCommand");
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");

            var scrollView = new ScrollView();
            scrollView.SetValue(Skeleton.IsParentProperty, true);
            scrollView.SetBinding(Skeleton.IsBusyProperty, "ShowSkeleton");
            var skeletonAnimation = new DefaultAnimationExtension {
                Source = GetStaticResource<AnimationTypes>("Skeleton-Animation-Type"),
                Interval = GetStaticResource<int>("Skeleton-Interval"),
                Parameter = GetStaticResource<double?>("Skeleton-Parameter")
            };
            scrollView.SetValue(Skeleton.AnimationProperty, ((IMarkupExtension<BaseAnimation>)skeletonAnimation).ProvideValue(null));

            var bodyLayout = new StackLayout();
            bodyLayout.Style = GetStaticResource<Style>("StackLayoutBody");

            var headlineLabel = new Label();
            headlineLabel.SetValue(Skeleton.BackgroundColorProperty, GetStaticResource<Color>("SkeletonGray"));
            headlineLabel.SetBinding(Skeleton.IsBusyProperty, "ShowSkeleton");
            headlineLabel.Style = GetStaticResource<Style>("LabelSemiBold");
            headlineLabel.SetDynamicResource(Label.FontSizeProperty, "Medium");
            headlineLabel.HorizontalTextAlignment = TextAlignment.Center;
            headlineLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
            headlineLabel.Text = Localize("Credits_Tariffs_Label_Headline_Tariffs");
            var showCirclesTrigger = new DataTrigger(typeof(Label)) {
                Binding = new Binding("ShowCircles"),
                Value = "true"
            };
            showCirclesTrigger.Setters.Add(new Setter {
                Property = Label.TextProperty,
                Value = Localize("Global_Credits_And_Tariffs")
            });
            headlineLabel.Triggers.Add(showCirclesTrigger);
            bodyLayout.Children.Add(headlineLabel);

            var logoImage = new SvgCachedImage();
            logoImage.SetValue(Skeleton.BackgroundColorProperty, GetStaticResource<Color>("SkeletonGray"));
            logoImage.SetBinding(Skeleton.IsBusyProperty, "ShowSkeleton");
            logoImage.Margin = new Thickness(0, 24);
            logoImage.SetValue(SvgCachedImage.CacheTypeProperty, (CacheType?)CacheType.Disk);
            logoImage.WidthRequest = 150;
            logoImage.SetBinding(SvgCachedImage.SourceProperty, "TenantLogoUrl");
            logoImage.HorizontalOptions = LayoutOptions.Center;
            logoImage.VerticalOptions = LayoutOptions.Center;
            bodyLayout.Children.Add(logoImage);

            var balanceLabel = new Label();
            balanceLabel.SetValue(Skeleton.BackgroundColorProperty, GetStaticResource<Color>("SkeletonGray"));
            balanceLabel.SetBinding(Skeleton.IsBusyProperty, "ShowSkeleton");
            balanceLabel.SetBinding(VisualElement.IsVisibleProperty, "ShowCircles");
            balanceLabel.FontSize = GetStaticResource<double>("Xx-Small");
            balanceLabel.HorizontalTextAlignment = TextAlignment.Center;
            balanceLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
            balanceLabel.Text = Localize("Credits_Tariffs_Label_Current_Account_Balance");
            bodyLayout.Children.Add(balanceLabel);

            var circle = new Circle();
            circle.SetBinding(Circle.IsBusyProperty, new Binding("ShowSkeleton",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CreditsTariffsViewModel))));
            circle.SetBinding(VisualElement.IsVisibleProperty, "ShowCircles");
            circle.VerticalOptions = LayoutOptions.FillAndExpand;
            circle.HorizontalOptions = LayoutOptions.FillAndExpand;
            circle.Margin = new Thickness(0, 16, 0, 0);
            circle.SetBinding(Circle.TitleProperty, "MyCredits");
            circle.SubTitle = Localize("Global_Credits");
            circle.SetValue(Circle.ScaleFactorProperty, 1.5);
            circle.SetDynamicResource(Circle.BrushColorProperty, "BrushViolet");
            bodyLayout.Children.Add(circle);

            var linkLabel = new LinkLabel();
            linkLabel.SetValue(Skeleton.BackgroundColorProperty, GetStaticResource<Color>("SkeletonGray"));
            linkLabel.SetBinding(Skeleton.IsBusyProperty, "ShowSkeleton");
            linkLabel.SetBinding(VisualElement.IsVisibleProperty, "ShowCircles");
            linkLabel.SetBinding(LinkLabel.CommandProperty, "NavigateToAccountTransactionsPage");
            linkLabel.HorizontalTextAlignment = TextAlignment.Center;
            linkLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
            linkLabel.Margin = new Thickness(0, 10, 0, 24);
            linkLabel.Text = Localize("Credits_Tariffs_Link_Detail_Account_Transactions");
            linkLabel.GestureRecognizers.Add(new TapGestureRecognizer());
            bodyLayout.Children.Add(linkLabel);

            var frame = new Frame();
            frame.Margin = new Thickness(0, 0, 0, 30);
            frame.Padding = new Thickness(0);
            frame.HasShadow = false;
            switch (Device.RuntimePlatform) {
                case Device.iOS:
                    frame.CornerRadius = 24;
                    break;
                case Device.Android:
                    frame.CornerRadius = 30;
                    break;
            }
            frame.BackgroundColor = GetStaticResource<Color>("BgApp");
            frame.SetValue(Skeleton.BackgroundColorProperty, GetStaticResource<Color>("SkeletonGray"));
            frame.SetBinding(Skeleton.IsBusyProperty, "ShowSkeleton");

            var primaryButton = new PrimaryButton();
            primaryButton.SetBinding(VisualElement.IsVisibleProperty, "ShowPaymentButton");
            primaryButton.SetBinding(PrimaryButton.CommandProperty, "OpenCreditStoreCommand");
            primaryButton.Text = Localize("Global_Button_Recharge_Credits");
            frame.Content = primaryButton;
            bodyLayout.Children.Add(frame);

            var scrollLayout = new StackLayout();
            scrollLayout.Children.Add(bodyLayout);

            var tariffsLayout = new StackLayout();
            tariffsLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Tariffs");
            BindableLayout.SetItemTemplate(tariffsLayout, new DataTemplate(LoadTariffTemplate));
            var emptyView = new EmptyView();
            emptyView.LabelText = Localize("Global_No_Tariffs_Available");
            BindableLayout.SetEmptyView(tariffsLayout, emptyView);
            scrollLayout.Children.Add(tariffsLayout);

            scrollView.Content = scrollLayout;
            refreshView.Content = scrollView;

            var rootLayout = new StackLayout();
            rootLayout.Children.Add(refreshView);
            Content = rootLayout;
        }

        private static T GetStaticResource<T>(string key) {
            // Reads the application resource dictionary on every call, so a missing key or a value
            // of another type throws instead of returning a default.
            return (T)Application.Current.Resources[key];
        }

        private static string Localize(string key) {
            // Resolves the text once when the page is built, not through a binding.
            return (string)((IMarkupExtension)new LocalizeXamlExtension { Text = key }).ProvideValue(null);
        }
    }
}
