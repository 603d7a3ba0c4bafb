/*
 * Builds the page's view tree in code: a refresh view wrapping a scroll view whose stack holds a
 * localized header, a grid of labels bound to the view model, a templated permission list and a
 * tappable link.
 */
namespace torretra.Pages.Settings.AppInfos {
    using System;
    using System.Reflection;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;


    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Pages/Settings/AppInfos/AppInfosPage.xaml")]
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class AppInfosPage : global::Xamarin.Forms.ContentPage {
        
        /// <summary>
        /// When a resource loader or XAML file provider can supply this page's XAML, loading is
        /// handed to the runtime parser; otherwise every control, binding and style is built
        /// directly below.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent() {
            if (global::Xamarin.Forms.Internals.ResourceLoader.IsEnabled) {
                var resourceLoader = new global::Xamarin.Forms.Internals.ResourceLoader.ResourceLoadingQuery {
                    AssemblyName = typeof(AppInfosPage).GetTypeInfo().Assembly.GetName(),
                    ResourcePath = "Pages/Settings/AppInfos/AppInfosPage.xaml",
                    Instance = this            };
                if (global::Xamarin.Forms.Internals.ResourceLoader.CanProvideContentFor(resourceLoader)) {
                    __InitComponentRuntime();
                    return;
                }
            }
            if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(this.GetType()) != null) {
                __InitComponentRuntime();
                return;
            }
            global::Xamarin.Forms.Xaml.StaticResourceExtension __staticResource1 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding1 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding2 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding3 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding4 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding5 = new global::Xamarin.Forms.Xaml.BindingExtension();
            torretra.Framework.Localization.LocalizeXamlExtension i18N_LocalizeExtension = new torretra.Framework.Localization.LocalizeXamlExtension();
            torretra.Pages.Custom.ContentHeader ContentHeader = new torretra.Pages.Custom.ContentHeader();
            global::Xamarin.Forms.RowDefinition __rowdef1 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition __rowdef2 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition __rowdef3 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition __rowdef4 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition __rowdef5 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition __rowdef6 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition __rowdef7 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition __rowdef8 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.ColumnDefinition __coldef1 = new global::Xamarin.Forms.ColumnDefinition();
            global::Xamarin.Forms.ColumnDefinition __coldef2 = new global::Xamarin.Forms.ColumnDefinition();
            global::Xamarin.Forms.ColumnDefinition __coldef3 = new global::Xamarin.Forms.ColumnDefinition();
            global::Xamarin.Forms.Xaml.BindingExtension __binding7 = new global::Xamarin.Forms.Xaml.BindingExtension();
            FFImageLoading.Svg.Forms.SvgCachedImage SvgCachedImage = new FFImageLoading.Svg.Forms.SvgCachedImage();
            torretra.Framework.Localization.LocalizeXamlExtension i18N_LocalizeExtension1 = new torretra.Framework.Localization.LocalizeXamlExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding8 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Label Label = new global::Xamarin.Forms.Label();
            torretra.Framework.Localization.LocalizeXamlExtension i18N_LocalizeExtension2 = new torretra.Framework.Localization.LocalizeXamlExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding9 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource1 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Label Label1 = new global::Xamarin.Forms.Label();
            torretra.Framework.Localization.LocalizeXamlExtension i18N_LocalizeExtension3 = new torretra.Framework.Localization.LocalizeXamlExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding10 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource2 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Label Label2 = new global::Xamarin.Forms.Label();
            torretra.Framework.Localization.LocalizeXamlExtension i18N_LocalizeExtension4 = new torretra.Framework.Localization.LocalizeXamlExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding11 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource3 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Label Label3 = new global::Xamarin.Forms.Label();
            torretra.Framework.Localization.LocalizeXamlExtension i18N_LocalizeExtension5 = new torretra.Framework.Localization.LocalizeXamlExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding12 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource4 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Label Label4 = new global::Xamarin.Forms.Label();
            torretra.Framework.Localization.LocalizeXamlExtension i18N_LocalizeExtension6 = new torretra.Framework.Localization.LocalizeXamlExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding13 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource5 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Label Label5 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource6 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding14 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Label Label6 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource7 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding15 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Label Label7 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource8 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding16 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Label Label8 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource9 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding17 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Label Label9 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource10 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding18 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Label Label10 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource11 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding19 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Label Label11 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Xaml.BindingExtension __binding20 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Xaml.DynamicResourceExtension __dynamicResource12 = new global::Xamarin.Forms.Xaml.DynamicResourceExtension();
            global::Xamarin.Forms.Label Label12 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Xaml.StaticResourceExtension __staticResource2 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
            global::Xamarin.Forms.BoxView BoxView = new global::Xamarin.Forms.BoxView();
            global::Xamarin.Forms.Grid Grid = new global::Xamarin.Forms.Grid();
            global::Xamarin.Forms.Xaml.BindingExtension __binding28 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.DataTemplate __dataTemplate1 = new global::Xamarin.Forms.DataTemplate();
            global::Xamarin.Forms.StackLayout StackLayout = new global::Xamarin.Forms.StackLayout();
            torretra.Framework.Localization.LocalizeXamlExtension i18N_LocalizeExtension12 = new torretra.Framework.Localization.LocalizeXamlExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding29 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.Xaml.StaticResourceExtension __staticResource3 = new global::Xamarin.Forms.Xaml.StaticResourceExtension();
            global::Xamarin.Forms.Xaml.BindingExtension __binding30 = new global::Xamarin.Forms.Xaml.BindingExtension();
            global::Xamarin.Forms.TapGestureRecognizer __tap1 = new global::Xamarin.Forms.TapGestureRecognizer();
            global::Xamarin.Forms.Label __label1 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.StackLayout StackLayout1 = new global::Xamarin.Forms.StackLayout();
            torretra.Pages.Custom.TorretraScrollView TorretraScrollView = new torretra.Pages.Custom.TorretraScrollView();
            global::Xamarin.Forms.RefreshView RefreshView = new global::Xamarin.Forms.RefreshView();
            AppInfosPage __parentPage = this;
            global::Xamarin.Forms.Internals.INameScope __nameScope = global::Xamarin.Forms.Internals.NameScope.GetNameScope(__parentPage);
            if (__nameScope is null) {
                __nameScope = new global::Xamarin.Forms.Internals.NameScope();
            }
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(__parentPage, __nameScope);
            __staticResource1.Key = "MainPageTemplate";
            var __mexp1 = __staticResource1;
            var __ixservicep1 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp1 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    __parentPage },
                global::Xamarin.Forms.TemplatedPage.ControlTemplateProperty,
                __nameScope);
            var __ivp1 = __ivrdp1;
            __ixservicep1.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp1);
            __ixservicep1.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp1);
            var __xmlns1 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns1.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns1.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns1.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns1.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns1.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns1.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns1.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep1.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns1, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep1.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(13, 5)));
            var __value1 = ((global::Xamarin.Forms.Xaml.IMarkupExtension)__mexp1).ProvideValue(__ixservicep1);
            __parentPage.ControlTemplate = (global::Xamarin.Forms.ControlTemplate)__value1;
            __binding1.Path = "Connected";
            __binding1.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Boolean>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.Boolean, global::System.Boolean>(s.Connected, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.Boolean v) => s.Connected = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.Connected, "Connected")});
            var __valueProvider2 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding1).ProvideValue(null);
            RefreshView.SetBinding(global::Xamarin.Forms.VisualElement.IsEnabledProperty, __valueProvider2);
            __binding2.Path = "IsRefreshing";
            __binding2.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Boolean>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.Boolean, global::System.Boolean>(s.IsRefreshing, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.Boolean v) => s.IsRefreshing = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.IsRefreshing, "IsRefreshing")});
            var __valueProvider3 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding2).ProvideValue(null);
            RefreshView.SetBinding(global::Xamarin.Forms.RefreshView.IsRefreshingProperty, __valueProvider3);
            __binding3.Path = "PullToRefreshCommand";
            __binding3.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Windows.Input.ICommand>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.Windows.Input.ICommand, global::System.Boolean>(s.PullToRefreshCommand, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.Windows.Input.ICommand v) => s.PullToRefreshCommand = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.PullToRefreshCommand, "PullToRefreshCommand")});
            var __valueProvider4 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding3).ProvideValue(null);
            RefreshView.SetBinding(global::Xamarin.Forms.RefreshView.CommandProperty, __valueProvider4);
            __binding4.Path = "ShowScrollIndicator";
            __binding4.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Boolean>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.Boolean, global::System.Boolean>(s.ShowScrollIndicator, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.Boolean v) => s.ShowScrollIndicator = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.ShowScrollIndicator, "ShowScrollIndicator")});
            var __valueProvider5 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding4).ProvideValue(null);
            TorretraScrollView.SetBinding(torretra.Pages.Custom.TorretraScrollView.ShowScrollIndicatorProperty, __valueProvider5);
            i18N_LocalizeExtension.Uppercase = true;
            i18N_LocalizeExtension.Text = "Settings_Label_App_Infos_Headline";
            var __mexp2 = i18N_LocalizeExtension;
            var __ixservicep2 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp2 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    __binding5,
                    ContentHeader,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Xaml.BindingExtension), "Source")),
                __nameScope);
            var __ivp2 = __ivrdp2;
            __ixservicep2.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp2);
            __ixservicep2.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp2);
            var __xmlns2 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns2.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns2.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns2.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns2.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns2.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns2.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns2.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep2.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns2, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep2.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(23, 25)));
            var __value2 = ((global::Xamarin.Forms.Xaml.IMarkupExtension)__mexp2).ProvideValue(__ixservicep2);
            __binding5.Source = __value2;
            var __valueProvider6 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding5).ProvideValue(null);
            ContentHeader.SetBinding(torretra.Pages.Custom.ContentHeader.TitleProperty, __valueProvider6);
            StackLayout1.Children.Add(ContentHeader);
            Grid.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0, 10, 5, 0));
            Grid.SetValue(global::Xamarin.Forms.Grid.RowSpacingProperty, 2.0);
            __rowdef1.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)Grid.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(__rowdef1);
            __rowdef2.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)Grid.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(__rowdef2);
            __rowdef3.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)Grid.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(__rowdef3);
            __rowdef4.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)Grid.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(__rowdef4);
            __rowdef5.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)Grid.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(__rowdef5);
            __rowdef6.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)Grid.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(__rowdef6);
            __rowdef7.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)Grid.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(__rowdef7);
            __rowdef8.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)Grid.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(__rowdef8);
            __coldef1.SetValue(global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("2*"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>)Grid.GetValue(global::Xamarin.Forms.Grid.ColumnDefinitionsProperty)).Add(__coldef1);
            __coldef2.SetValue(global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("4*"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>)Grid.GetValue(global::Xamarin.Forms.Grid.ColumnDefinitionsProperty)).Add(__coldef2);
            __coldef3.SetValue(global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("4*"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>)Grid.GetValue(global::Xamarin.Forms.Grid.ColumnDefinitionsProperty)).Add(__coldef3);
            SvgCachedImage.SetValue(global::Xamarin.Forms.Grid.RowProperty, 0);
            SvgCachedImage.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
            SvgCachedImage.SetValue(global::Xamarin.Forms.Grid.RowSpanProperty, 4);
            SvgCachedImage.SetValue(FFImageLoading.Forms.CachedImage.CacheTypeProperty, new global::System.Nullable<FFImageLoading.Cache.CacheType>(FFImageLoading.Cache.CacheType.Disk));
            SvgCachedImage.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 35d);
            SvgCachedImage.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 5d, 0d, 0d));
            SvgCachedImage.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
            SvgCachedImage.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
            __binding7.Path = "Image";
            __binding7.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.String>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.String, global::System.Boolean>(s.Image, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.String v) => s.Image = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.Image, "Image")});
            var __valueProvider7 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding7).ProvideValue(null);
            SvgCachedImage.SetBinding(FFImageLoading.Forms.CachedImage.SourceProperty, __valueProvider7);
            Grid.Children.Add(SvgCachedImage);
            Label.SetValue(global::Xamarin.Forms.Grid.RowProperty, 0);
            Label.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
            Label.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            Label.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            Label.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "AzoSans-BlackItalic");
            i18N_LocalizeExtension1.Text = "Login_Label_Version";
            var __mexp3 = i18N_LocalizeExtension1;
            var __ixservicep3 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp3 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    __binding8,
                    Label,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Xaml.BindingExtension), "Source")),
                __nameScope);
            var __ivp3 = __ivrdp3;
            __ixservicep3.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp3);
            __ixservicep3.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp3);
            var __xmlns3 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns3.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns3.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns3.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns3.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns3.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns3.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns3.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep3.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns3, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep3.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(72, 29)));
            var __value3 = ((global::Xamarin.Forms.Xaml.IMarkupExtension)__mexp3).ProvideValue(__ixservicep3);
            __binding8.Source = __value3;
            var __valueProvider8 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding8).ProvideValue(null);
            Label.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider8);
            __dynamicResource.Key = "ContentSublineBold";
            var __mexp4 = __dynamicResource;
            var __ixservicep4 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp4 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp4 = __ivrdp4;
            __ixservicep4.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp4);
            __ixservicep4.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp4);
            var __xmlns4 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns4.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns4.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns4.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns4.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns4.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns4.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns4.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep4.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns4, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep4.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(73, 29)));
            var __value4 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource).ProvideValue(__ixservicep4);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value4.Key);
            Grid.Children.Add(Label);
            Label1.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
            Label1.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
            Label1.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            Label1.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            Label1.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "AzoSans-BlackItalic");
            i18N_LocalizeExtension2.Text = "Settings_Label_App_Infos_Build";
            var __mexp5 = i18N_LocalizeExtension2;
            var __ixservicep5 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp5 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    __binding9,
                    Label1,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Xaml.BindingExtension), "Source")),
                __nameScope);
            var __ivp5 = __ivrdp5;
            __ixservicep5.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp5);
            __ixservicep5.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp5);
            var __xmlns5 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns5.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns5.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns5.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns5.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns5.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns5.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns5.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep5.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns5, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep5.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(80, 29)));
            var __value5 = ((global::Xamarin.Forms.Xaml.IMarkupExtension)__mexp5).ProvideValue(__ixservicep5);
            __binding9.Source = __value5;
            var __valueProvider9 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding9).ProvideValue(null);
            Label1.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider9);
            __dynamicResource1.Key = "ContentSublineBold";
            var __mexp6 = __dynamicResource1;
            var __ixservicep6 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp6 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label1,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp6 = __ivrdp6;
            __ixservicep6.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp6);
            __ixservicep6.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp6);
            var __xmlns6 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns6.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns6.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns6.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns6.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns6.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns6.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns6.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep6.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns6, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep6.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(81, 29)));
            var __value6 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource1).ProvideValue(__ixservicep6);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label1).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value6.Key);
            Grid.Children.Add(Label1);
            Label2.SetValue(global::Xamarin.Forms.Grid.RowProperty, 2);
            Label2.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
            Label2.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            Label2.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            Label2.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "AzoSans-BlackItalic");
            i18N_LocalizeExtension3.Text = "Settings_Label_App_Infos_Provider";
            var __mexp7 = i18N_LocalizeExtension3;
            var __ixservicep7 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp7 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    __binding10,
                    Label2,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Xaml.BindingExtension), "Source")),
                __nameScope);
            var __ivp7 = __ivrdp7;
            __ixservicep7.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp7);
            __ixservicep7.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp7);
            var __xmlns7 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns7.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns7.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns7.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns7.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns7.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns7.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns7.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep7.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns7, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep7.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(88, 29)));
            var __value7 = ((global::Xamarin.Forms.Xaml.IMarkupExtension)__mexp7).ProvideValue(__ixservicep7);
            __binding10.Source = __value7;
            var __valueProvider10 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding10).ProvideValue(null);
            Label2.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider10);
            __dynamicResource2.Key = "ContentSublineBold";
            var __mexp8 = __dynamicResource2;
            var __ixservicep8 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp8 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label2,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp8 = __ivrdp8;
            __ixservicep8.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp8);
            __ixservicep8.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp8);
            var __xmlns8 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns8.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns8.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns8.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns8.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns8.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns8.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns8.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep8.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns8, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep8.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(89, 29)));
            var __value8 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource2).ProvideValue(__ixservicep8);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label2).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value8.Key);
            Grid.Children.Add(Label2);
            Label3.SetValue(global::Xamarin.Forms.Grid.RowProperty, 3);
            Label3.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
            Label3.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            Label3.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            Label3.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "AzoSans-BlackItalic");
            i18N_LocalizeExtension4.Text = "Settings_Label_App_Infos_Operating_System";
            var __mexp9 = i18N_LocalizeExtension4;
            var __ixservicep9 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp9 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    __binding11,
                    Label3,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Xaml.BindingExtension), "Source")),
                __nameScope);
            var __ivp9 = __ivrdp9;
            __ixservicep9.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp9);
            __ixservicep9.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp9);
            var __xmlns9 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns9.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns9.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns9.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns9.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns9.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns9.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns9.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep9.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns9, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep9.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(96, 29)));
            var __value9 = ((global::Xamarin.Forms.Xaml.IMarkupExtension)__mexp9).ProvideValue(__ixservicep9);
            __binding11.Source = __value9;
            var __valueProvider11 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding11).ProvideValue(null);
            Label3.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider11);
            __dynamicResource3.Key = "ContentSublineBold";
            var __mexp10 = __dynamicResource3;
            var __ixservicep10 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp10 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label3,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp10 = __ivrdp10;
            __ixservicep10.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp10);
            __ixservicep10.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp10);
            var __xmlns10 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns10.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns10.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns10.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns10.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns10.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns10.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns10.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep10.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns10, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep10.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(97, 29)));
            var __value10 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource3).ProvideValue(__ixservicep10);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label3).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value10.Key);
            Grid.Children.Add(Label3);
            Label4.SetValue(global::Xamarin.Forms.Grid.RowProperty, 4);
            Label4.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
            Label4.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            Label4.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            Label4.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "AzoSans-BlackItalic");
            i18N_LocalizeExtension5.Text = "Settings_Label_App_Infos_Device_Manufacturer";
            var __mexp11 = i18N_LocalizeExtension5;
            var __ixservicep11 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp11 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    __binding12,
                    Label4,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Xaml.BindingExtension), "Source")),
                __nameScope);
            var __ivp11 = __ivrdp11;
            __ixservicep11.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp11);
            __ixservicep11.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp11);
            var __xmlns11 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns11.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns11.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns11.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns11.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns11.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns11.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns11.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep11.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns11, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep11.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(104, 29)));
            var __value11 = ((global::Xamarin.Forms.Xaml.IMarkupExtension)__mexp11).ProvideValue(__ixservicep11);
            __binding12.Source = __value11;
            var __valueProvider12 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding12).ProvideValue(null);
            Label4.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider12);
            __dynamicResource4.Key = "ContentSublineBold";
            var __mexp12 = __dynamicResource4;
            var __ixservicep12 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp12 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label4,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp12 = __ivrdp12;
            __ixservicep12.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp12);
            __ixservicep12.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp12);
            var __xmlns12 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns12.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns12.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns12.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns12.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns12.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns12.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns12.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep12.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns12, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep12.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(105, 29)));
            var __value12 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource4).ProvideValue(__ixservicep12);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label4).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value12.Key);
            Grid.Children.Add(Label4);
            Label5.SetValue(global::Xamarin.Forms.Grid.RowProperty, 5);
            Label5.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
            Label5.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            Label5.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            Label5.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "AzoSans-BlackItalic");
            i18N_LocalizeExtension6.Text = "Settings_Label_App_Infos_Device_Model";
            var __mexp13 = i18N_LocalizeExtension6;
            var __ixservicep13 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp13 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    __binding13,
                    Label5,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Xaml.BindingExtension), "Source")),
                __nameScope);
            var __ivp13 = __ivrdp13;
            __ixservicep13.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp13);
            __ixservicep13.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp13);
            var __xmlns13 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns13.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns13.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns13.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns13.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns13.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns13.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns13.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep13.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns13, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep13.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(112, 29)));
            var __value13 = ((global::Xamarin.Forms.Xaml.IMarkupExtension)__mexp13).ProvideValue(__ixservicep13);
            __binding13.Source = __value13;
            var __valueProvider13 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding13).ProvideValue(null);
            Label5.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider13);
            __dynamicResource5.Key = "ContentSublineBold";
            var __mexp14 = __dynamicResource5;
            var __ixservicep14 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp14 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label5,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp14 = __ivrdp14;
            __ixservicep14.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp14);
            __ixservicep14.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp14);
            var __xmlns14 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns14.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns14.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns14.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns14.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns14.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns14.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns14.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep14.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns14, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep14.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(113, 29)));
            var __value14 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource5).ProvideValue(__ixservicep14);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label5).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value14.Key);
            Grid.Children.Add(Label5);
            Label6.SetValue(global::Xamarin.Forms.Grid.RowProperty, 0);
            Label6.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 2);
            Label6.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            Label6.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            __dynamicResource6.Key = "ContentSubline";
            var __mexp15 = __dynamicResource6;
            var __ixservicep15 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp15 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label6,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp15 = __ivrdp15;
            __ixservicep15.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp15);
            __ixservicep15.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp15);
            var __xmlns15 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns15.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns15.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns15.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns15.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns15.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns15.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns15.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep15.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns15, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep15.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(120, 29)));
            var __value15 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource6).ProvideValue(__ixservicep15);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label6).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value15.Key);
            __binding14.Path = "Version";
            __binding14.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.String>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.String, global::System.Boolean>(s.Version, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.String v) => s.Version = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.Version, "Version")});
            var __valueProvider16 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding14).ProvideValue(null);
            Label6.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider16);
            Grid.Children.Add(Label6);
            Label7.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
            Label7.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 2);
            Label7.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            Label7.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            __dynamicResource7.Key = "ContentSubline";
            var __mexp16 = __dynamicResource7;
            var __ixservicep16 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp16 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label7,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp16 = __ivrdp16;
            __ixservicep16.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp16);
            __ixservicep16.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp16);
            var __xmlns16 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns16.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns16.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns16.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns16.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns16.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns16.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns16.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep16.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns16, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep16.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(127, 29)));
            var __value16 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource7).ProvideValue(__ixservicep16);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label7).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value16.Key);
            __binding15.Path = "Build";
            __binding15.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.String>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.String, global::System.Boolean>(s.Build, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.String v) => s.Build = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.Build, "Build")});
            var __valueProvider17 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding15).ProvideValue(null);
            Label7.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider17);
            Grid.Children.Add(Label7);
            Label8.SetValue(global::Xamarin.Forms.Grid.RowProperty, 2);
            Label8.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 2);
            Label8.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            Label8.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            __dynamicResource8.Key = "ContentSubline";
            var __mexp17 = __dynamicResource8;
            var __ixservicep17 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp17 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label8,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp17 = __ivrdp17;
            __ixservicep17.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp17);
            __ixservicep17.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp17);
            var __xmlns17 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns17.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns17.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns17.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns17.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns17.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns17.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns17.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep17.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns17, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep17.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(134, 29)));
            var __value17 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource8).ProvideValue(__ixservicep17);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label8).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value17.Key);
            Label8.SetValue(global::Xamarin.Forms.Label.LineBreakModeProperty, global::Xamarin.Forms.LineBreakMode.TailTruncation);
            __binding16.Path = "Provider";
            __binding16.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.String>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.String, global::System.Boolean>(s.Provider, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.String v) => s.Provider = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.Provider, "Provider")});
            var __valueProvider18 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding16).ProvideValue(null);
            Label8.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider18);
            Grid.Children.Add(Label8);
            Label9.SetValue(global::Xamarin.Forms.Grid.RowProperty, 3);
            Label9.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 2);
            Label9.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            Label9.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            __dynamicResource9.Key = "ContentSubline";
            var __mexp18 = __dynamicResource9;
            var __ixservicep18 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp18 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label9,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp18 = __ivrdp18;
            __ixservicep18.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp18);
            __ixservicep18.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp18);
            var __xmlns18 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns18.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns18.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns18.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns18.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns18.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns18.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns18.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep18.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns18, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep18.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(142, 29)));
            var __value18 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource9).ProvideValue(__ixservicep18);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label9).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value18.Key);
            __binding17.Path = "OperatingSystem";
            __binding17.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.String>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.String, global::System.Boolean>(s.OperatingSystem, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.String v) => s.OperatingSystem = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.OperatingSystem, "OperatingSystem")});
            var __valueProvider19 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding17).ProvideValue(null);
            Label9.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider19);
            Grid.Children.Add(Label9);
            Label10.SetValue(global::Xamarin.Forms.Grid.RowProperty, 4);
            Label10.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 2);
            Label10.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            Label10.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            __dynamicResource10.Key = "ContentSubline";
            var __mexp19 = __dynamicResource10;
            var __ixservicep19 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp19 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label10,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp19 = __ivrdp19;
            __ixservicep19.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp19);
            __ixservicep19.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp19);
            var __xmlns19 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns19.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns19.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns19.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns19.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns19.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns19.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns19.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep19.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns19, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep19.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(149, 29)));
            var __value19 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource10).ProvideValue(__ixservicep19);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label10).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value19.Key);
            __binding18.Path = "Manufacturer";
            __binding18.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.String>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.String, global::System.Boolean>(s.Manufacturer, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.String v) => s.Manufacturer = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.Manufacturer, "Manufacturer")});
            var __valueProvider20 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding18).ProvideValue(null);
            Label10.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider20);
            Grid.Children.Add(Label10);
            Label11.SetValue(global::Xamarin.Forms.Grid.RowProperty, 5);
            Label11.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 2);
            Label11.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            Label11.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            __dynamicResource11.Key = "ContentSubline";
            var __mexp20 = __dynamicResource11;
            var __ixservicep20 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp20 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label11,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp20 = __ivrdp20;
            __ixservicep20.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp20);
            __ixservicep20.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp20);
            var __xmlns20 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns20.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns20.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns20.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns20.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns20.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns20.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns20.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep20.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns20, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep20.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(156, 29)));
            var __value20 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource11).ProvideValue(__ixservicep20);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label11).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value20.Key);
            __binding19.Path = "Model";
            __binding19.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.String>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.String, global::System.Boolean>(s.Model, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.String v) => s.Model = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.Model, "Model")});
            var __valueProvider21 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding19).ProvideValue(null);
            Label11.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider21);
            Grid.Children.Add(Label11);
            Label12.SetValue(global::Xamarin.Forms.Grid.RowProperty, 6);
            Label12.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
            Label12.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            Label12.SetValue(global::Xamarin.Forms.Label.HorizontalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Start"));
            Label12.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0, 5, 0, 0));
            __binding20.Path = "Copyright";
            __binding20.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.String>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.String, global::System.Boolean>(s.Copyright, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.String v) => s.Copyright = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.Copyright, "Copyright")});
            var __valueProvider22 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding20).ProvideValue(null);
            Label12.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider22);
            __dynamicResource12.Key = "ContentSubline";
            var __mexp21 = __dynamicResource12;
            var __ixservicep21 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp21 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    Label12,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp21 = __ivrdp21;
            __ixservicep21.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp21);
            __ixservicep21.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp21);
            var __xmlns21 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns21.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns21.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns21.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns21.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns21.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns21.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns21.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep21.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns21, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep21.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(166, 29)));
            var __value21 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.Internals.DynamicResource>)__dynamicResource12).ProvideValue(__ixservicep21);
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler)Label12).SetDynamicResource(global::Xamarin.Forms.VisualElement.StyleProperty, __value21.Key);
            Grid.Children.Add(Label12);
            BoxView.SetValue(global::Xamarin.Forms.Grid.RowProperty, 7);
            BoxView.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
            BoxView.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 3);
            BoxView.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 1d);
            BoxView.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(10, 10, 10, 5));
            __staticResource2.Key = "BaseDivider";
            var __mexp22 = __staticResource2;
            var __ixservicep22 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp22 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    BoxView,
                    Grid,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp22 = __ivrdp22;
            __ixservicep22.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp22);
            __ixservicep22.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp22);
            var __xmlns22 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns22.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns22.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns22.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns22.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns22.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns22.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns22.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep22.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns22, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep22.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(173, 29)));
            var __value22 = ((global::Xamarin.Forms.Xaml.IMarkupExtension)__mexp22).ProvideValue(__ixservicep22);
            BoxView.Style = (global::Xamarin.Forms.Style)__value22;
            Grid.Children.Add(BoxView);
            StackLayout1.Children.Add(Grid);
            __binding28.Path = "PermissionList";
            __binding28.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Collections.ObjectModel.ObservableCollection<global::torretra.Pages.Settings.AppInfos.PermissionListViewModel>>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.Collections.ObjectModel.ObservableCollection<global::torretra.Pages.Settings.AppInfos.PermissionListViewModel>, global::System.Boolean>(s.PermissionList, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.Collections.ObjectModel.ObservableCollection<global::torretra.Pages.Settings.AppInfos.PermissionListViewModel> v) => s.PermissionList = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.PermissionList, "PermissionList")});
            var __valueProvider27 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding28).ProvideValue(null);
            StackLayout.SetBinding(global::Xamarin.Forms.BindableLayout.ItemsSourceProperty, __valueProvider27);
            global::Xamarin.Forms.DataTemplate __dataTemplate2 = __dataTemplate1;
            gb __dataTemplate2Container = new gb();
            __dataTemplate2Container.parentValues = new object[] {
                __dataTemplate1,
                StackLayout,
                StackLayout1,
                TorretraScrollView,
                RefreshView,
                __parentPage};
            __dataTemplate2Container.root = __parentPage;
            ((global::Xamarin.Forms.Internals.IDataTemplate)__dataTemplate2).LoadTemplate = new System.Func<object>(__dataTemplate2Container.LoadDataTemplate);
            StackLayout.SetValue(global::Xamarin.Forms.BindableLayout.ItemTemplateProperty, __dataTemplate1);
            StackLayout1.Children.Add(StackLayout);
            i18N_LocalizeExtension12.Text = "Settings_Label_App_Infos_System_Settings_Link";
            var __mexp23 = i18N_LocalizeExtension12;
            var __ixservicep23 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp23 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    __binding29,
                    __label1,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::System.Reflection.RuntimeReflectionExtensions.GetRuntimeProperty(typeof(global::Xamarin.Forms.Xaml.BindingExtension), "Source")),
                __nameScope);
            var __ivp23 = __ivrdp23;
            __ixservicep23.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp23);
            __ixservicep23.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp23);
            var __xmlns23 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns23.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns23.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns23.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns23.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns23.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns23.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns23.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep23.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns23, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep23.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(339, 25)));
            var __value23 = ((global::Xamarin.Forms.Xaml.IMarkupExtension)__mexp23).ProvideValue(__ixservicep23);
            __binding29.Source = __value23;
            var __valueProvider28 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding29).ProvideValue(null);
            __label1.SetBinding(global::Xamarin.Forms.Label.TextProperty, __valueProvider28);
            __label1.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.End);
            __staticResource3.Key = "Link";
            var __mexp24 = __staticResource3;
            var __ixservicep24 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            var __ivrdp24 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(
                new object[] {
                    __label1,
                    StackLayout1,
                    TorretraScrollView,
                    RefreshView,
                    __parentPage },
                (global::Xamarin.Forms.VisualElement.StyleProperty),
                __nameScope);
            var __ivp24 = __ivrdp24;
            __ixservicep24.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), __ivp24);
            __ixservicep24.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), __ivp24);
            var __xmlns24 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            __xmlns24.Add("", "http://xamarin.com/schemas/2014/forms");
            __xmlns24.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __xmlns24.Add("custom", "clr-namespace:torretra.Pages.Custom;assembly=torretra");
            __xmlns24.Add("i18N", "clr-namespace:torretra.Framework.Localization;assembly=torretra");
            __xmlns24.Add("ffimageSvg", "clr-namespace:FFImageLoading.Svg.Forms;assembly=FFImageLoading.Svg.Forms");
            __xmlns24.Add("local", "clr-namespace:torretra.Pages.Settings.AppInfos;assembly=torretra");
            __xmlns24.Add("utility", "clr-namespace:torretra.Utility;assembly=torretra");
            __ixservicep24.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(__xmlns24, typeof(AppInfosPage).GetTypeInfo().Assembly));
            __ixservicep24.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(341, 25)));
            var __value24 = ((global::Xamarin.Forms.Xaml.IMarkupExtension)__mexp24).ProvideValue(__ixservicep24);
            __label1.Style = (global::Xamarin.Forms.Style)__value24;
            __label1.SetValue(global::Xamarin.Forms.Label.PaddingProperty, new global::Xamarin.Forms.Thickness(0, 15, 10, 15));
            __binding30.Path = "OnOsSettingsLinkTabbed";
            __binding30.TypedBinding = new global::Xamarin.Forms.Internals.TypedBinding<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Windows.Input.ICommand>((global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s) => global::System.ValueTuple.Create<global::System.Windows.Input.ICommand, global::System.Boolean>(s.OnOsSettingsLinkTabbed, true), (global::torretra.Pages.Settings.AppInfos.AppInfosViewModel s, global::System.Windows.Input.ICommand v) => s.OnOsSettingsLinkTabbed = v, new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>[]{new global::System.Tuple<global::System.Func<global::torretra.Pages.Settings.AppInfos.AppInfosViewModel, global::System.Object>, global::System.String>(_ => _.OnOsSettingsLinkTabbed, "OnOsSettingsLinkTabbed")});
            var __valueProvider29 = ((global::Xamarin.Forms.Xaml.IMarkupExtension<global::Xamarin.Forms.BindingBase>)__binding30).ProvideValue(null);
            __tap1.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandProperty, __valueProvider29);
            __label1.GestureRecognizers.Add(__tap1);
            StackLayout1.Children.Add(__label1);
            TorretraScrollView.Content = StackLayout1;
            RefreshView.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, TorretraScrollView);
            __parentPage.SetValue(global::Xamarin.Forms.ContentPage.ContentProperty, RefreshView);
        }
    }
}
