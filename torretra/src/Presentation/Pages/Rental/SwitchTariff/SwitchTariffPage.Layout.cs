/*
 * Builds the page in code: a header whose close tap dismisses, a bound rental summary, a
 * pull-to-refresh tariff list with skeleton loading and an empty view, and recharge and extend
 * buttons enabled through converters.
 */
using torretra.Framework.Localization;
using torretra.Presentation.ViewModels;
using torretra.Presentation.ViewModels.Rental.SwitchTariff;
using torretra.Presentation.Views;
using System.Diagnostics.CodeAnalysis;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Skeleton;
using Xamarin.Forms.Skeleton.Animations;
using Xamarin.Forms.Xaml;
using Label = Xamarin.Forms.Label;

namespace torretra.Presentation.Pages.Rental.SwitchTariff
{
    public partial class SwitchTariffPage : ContentPage
    {
        private CollectionView TariffCollection;

        /// <summary>
        /// Page resources are assigned first because the later GetResource calls look up these
        /// converters there.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "NoneTrueConverter", new VariableMultiValueConverter { ConditionType = MultiBindingCondition.None } },
                { "IsNullOrEmptyConverter", new IsNullOrEmptyConverter() },
                { "ListIsNullOrEmptyConverter", new ListIsNullOrEmptyConverter() }
            };

            SetValue(ViewModelLocator.AutoWireViewModelProperty, ViewModelType.Page);
            ControlTemplate = GetResource<ControlTemplate>("MainPageTemplate");
            SetValue(Xamarin.Forms.Shell.PresentationModeProperty, PresentationMode.ModalAnimated);

            var lifecycleEffect = new LifecycleEffect();
            lifecycleEffect.Loaded += LifecycleEffect_OnLoaded;
            Effects.Add(lifecycleEffect);

            var titleLabel = new Label
            {
                Margin = new Thickness(20, 0, 0, 0),
                Text = Localize("Global_Extend_Rental"),
                FontSize = GetResource<double>("Small"),
                Style = GetResource<Style>("LabelSemiBold"),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Center
            };

            var closeLabel = new Label
            {
                Text = GetResource<string>("Times"),
                Padding = new Thickness(20),
                FontSize = 18,
                FontFamily = "IconsLight",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End
            };
            var dismissGesture = new TapGestureRecognizer();
            dismissGesture.SetBinding(TapGestureRecognizer.CommandProperty, nameof(SwitchTariffViewModel.DismissCommand));
            closeLabel.GestureRecognizers.Add(dismissGesture);

            var headerLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { titleLabel, closeLabel }
            };

            var currentRentalLabel = new Label
            {
                Margin = new Thickness(20, 0, 20, 10),
                FontSize = GetResource<double>("Xx-Small")
            };
            currentRentalLabel.SetBinding(Label.TextProperty, nameof(SwitchTariffViewModel.CurrentRentalString));

            var refreshView = new RefreshView();
            refreshView.SetBinding(RefreshView.CommandProperty, nameof(SwitchTariffViewModel.PullToRefreshCommand));
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(SwitchTariffViewModel.IsRefreshing));

            TariffCollection = new CollectionView { StyleId = "TariffCollection" };
            TariffCollection.SetValue(Skeleton.IsParentProperty, true);
            TariffCollection.SetBinding(Skeleton.IsBusyProperty, nameof(SwitchTariffViewModel.ShowSkeleton));
            var skeletonAnimation = new DefaultAnimationExtension
            {
                Source = GetResource<AnimationTypes>("Skeleton-Animation-Type"),
                Interval = GetResource<int>("Skeleton-Interval"),
                Parameter = GetResource<double?>("Skeleton-Parameter")
            };
            TariffCollection.SetValue(Skeleton.AnimationProperty, ((IMarkupExtension<BaseAnimation>)skeletonAnimation).ProvideValue(null));
            TariffCollection.SetBinding(ItemsView.ItemsSourceProperty, nameof(SwitchTariffViewModel.Tariffs));
            TariffCollection.SetBinding(SelectableItemsView.SelectedItemProperty, nameof(SwitchTariffViewModel.SelectedTariff));
            TariffCollection.SelectionChanged += SelectableItemsView_OnSelectionChanged;
            TariffCollection.SelectionMode = SelectionMode.Single;
            TariffCollection.ItemTemplate = new DataTemplate(new na { parentValues = new object[] { this } }.LoadDataTemplate);

            var emptyView = new torretra.Presentation.Views.EmptyView();
            emptyView.SetBinding(VisualElement.IsVisibleProperty, nameof(SwitchTariffViewModel.Tariffs),
                converter: GetResource<IValueConverter>("ListIsNullOrEmptyConverter"));
            emptyView.LabelText = Localize("Switch_Tariff_Label_Extension_Not_Possible");
            TariffCollection.EmptyView = emptyView;

            refreshView.Content = TariffCollection;

            var rechargeLayout = new StackLayout { HeightRequest = 70 };
            rechargeLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(SwitchTariffViewModel.ShowRechargeButton));
            rechargeLayout.Style = GetResource<Style>("StackLayoutBody");

            var rechargeButton = new SecondaryButton();
            rechargeButton.SetBinding(SecondaryButton.IsBusySkeletonProperty, nameof(SwitchTariffViewModel.ShowSkeleton));
            rechargeButton.SetBinding(SecondaryButton.CommandProperty, nameof(SwitchTariffViewModel.OpenCreditStoreCommand));
            rechargeButton.Text = Localize("Global_Button_Recharge_Credits");
            var rechargeEnabled = new MultiBinding { Converter = GetResource<IMultiValueConverter>("NoneTrueConverter") };
            rechargeEnabled.Bindings.Add(new Binding("IsBusy"));
            rechargeButton.SetBinding(VisualElement.IsEnabledProperty, rechargeEnabled);
            rechargeLayout.Children.Add(rechargeButton);

            var extendLayout = new StackLayout
            {
                HeightRequest = 70,
                Margin = new Thickness(0, 0, 0, 20),
                Style = GetResource<Style>("StackLayoutBody")
            };

            var extendButton = new PrimaryButton { VerticalOptions = LayoutOptions.EndAndExpand };
            extendButton.SetBinding(PrimaryButton.IsBusySkeletonProperty, nameof(SwitchTariffViewModel.ShowSkeleton));
            extendButton.SetBinding(PrimaryButton.CommandProperty, nameof(SwitchTariffViewModel.ExtendRentalCommand));
            extendButton.Text = Localize("Global_Extend_Rental");
            var extendEnabled = new MultiBinding { Converter = GetResource<IMultiValueConverter>("NoneTrueConverter") };
            extendEnabled.Bindings.Add(new Binding("IsBusy"));
            extendEnabled.Bindings.Add(new Binding(nameof(SwitchTariffViewModel.SelectedTariff),
                converter: GetResource<IValueConverter>("IsNullOrEmptyConverter")));
            extendButton.SetBinding(VisualElement.IsEnabledProperty, extendEnabled);
            extendLayout.Children.Add(extendButton);

            Content = new StackLayout
            {
                Children = { headerLayout, currentRentalLabel, refreshView, rechargeLayout, extendLayout }
            };
        }

        private T GetResource<T>(string key)
        {
            // Page resources take precedence over application resources with the same key; a miss
            // in both returns default, such as null or 0.
            if (Resources.TryGetValue(key, out var value)
                || (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value)))
            {
                return (T)value;
            }

            return default;
        }

        private static string Localize(string key)
        {
            return (string)((IMarkupExtension)new LocalizeXamlExtension { Text = key }).ProvideValue(null);
        }
    }
}
