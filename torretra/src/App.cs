/*
 * Registers shared colors, sizes, icon glyphs, styles and templates as application resources.
 */
namespace torretra
{
    public partial class App : global::Xamarin.Forms.Application
    {
        /// <summary>
        /// Brushes bind colors dynamically, so replacing a color key updates them.
        /// </summary>
        private void InitializeComponent()
        {
            global::torretra.Presentation.Converter.InfoTypeToColorConverter InfoTypeToColorConverter1 = new global::torretra.Presentation.Converter.InfoTypeToColorConverter();
            global::Xamarin.CommunityToolkit.Converters.InvertedBoolConverter InvertedBoolConverter1 = new global::Xamarin.CommunityToolkit.Converters.InvertedBoolConverter();

            global::Xamarin.Forms.Color BgApp = global::Xamarin.Forms.Color.FromRgba(248, 248, 248, 255);
            global::Xamarin.Forms.Color White = global::Xamarin.Forms.Color.FromRgba(255, 255, 255, 255);
            global::Xamarin.Forms.Color Text = global::Xamarin.Forms.Color.FromRgba(6, 6, 13, 255);
            global::Xamarin.Forms.Color TextDisabled = global::Xamarin.Forms.Color.FromRgba(151, 151, 154, 255);
            global::Xamarin.Forms.Color Gray = global::Xamarin.Forms.Color.FromRgba(112, 112, 112, 255);
            global::Xamarin.Forms.Color SkeletonGray = global::Xamarin.Forms.Color.FromRgba(6, 6, 13, 32);
            global::Xamarin.Forms.Color Violet = global::Xamarin.Forms.Color.FromRgba(42, 44, 90, 255);
            global::Xamarin.Forms.Color VioletDisabled = global::Xamarin.Forms.Color.FromRgba(163, 164, 179, 255);
            global::Xamarin.Forms.Color GrayBlue = global::Xamarin.Forms.Color.FromRgba(208, 209, 218, 255);
            global::Xamarin.Forms.Color Danger = global::Xamarin.Forms.Color.FromRgba(255, 21, 21, 255);
            global::Xamarin.Forms.Color Warning = global::Xamarin.Forms.Color.FromRgba(253, 153, 0, 255);
            global::Xamarin.Forms.Color Success = global::Xamarin.Forms.Color.FromRgba(100, 188, 38, 255);

            global::Xamarin.Forms.Skeleton.Animations.AnimationTypes Skeleton_Animation_Type = global::Xamarin.Forms.Skeleton.Animations.AnimationTypes.Fade;
            int Skeleton_Interval = 400;
            double Skeleton_Parameter = 0.4;

            double Xxx_Small = 12.0;
            double Xx_Small = 12.0;
            double X_Small = 14.0;
            double Small = 16.0;
            double Medium = 18.0;
            double Large = 20.0;
            double X_Large = 24.0;
            double Xx_Large = 28.0;
            double Xxx_Large = 32.0;

            string ChevronLeft = "\uF053";
            string ChevronRight = "\uF054";
            string ChevronUp = "\uF077";
            string ChevronDown = "\uF078";
            string Check = "\uF00C";
            string QuestionCircle = "\uF059";
            string Times = "\uF00D";
            string Envelope = "\uF0E0";
            string MapMarkerAlt = "\uF3C5";
            string Bluetooth = "\uF293";
            string Globe = "\uF0AC";
            string Bell = "\uF0F3";
            string Camera = "\uF030";
            string Folder = "\uF07B";
            string CheckCircle = "\uF058";
            string TimesCircle = "\uF057";
            string Eye = "\uF06E";
            string EyeSlash = "\uF070";
            string MapPin = "\uF276";
            string Bicycle = "\uF206";
            string MinusCircle = "\uF056";
            string Pen = "\uF304";
            string Clock = "\uF017";
            string Upload = "\uF093";
            string Bug = "\uF188";
            string Coins = "\uF51E";
            string HashTag = "#";
            string Key = "\uF084";
            string Route = "\uF4D7";
            string WineGlassCrack = "\uF4BB";
            string ArrowRightArrowLeft = "\uF0EC";
            string EllipsisStroke = "\uF39B";

            this.Resources.Add("InfoTypeToColorConverter", (object) InfoTypeToColorConverter1);
            this.Resources.Add("InvertedBoolConverter", (object) InvertedBoolConverter1);
            this.Resources.Add("BgApp", (object) BgApp);
            this.Resources.Add("White", (object) White);
            this.Resources.Add("Text", (object) Text);
            this.Resources.Add("TextDisabled", (object) TextDisabled);
            this.Resources.Add("Gray", (object) Gray);
            this.Resources.Add("SkeletonGray", (object) SkeletonGray);
            this.Resources.Add("Violet", (object) Violet);
            this.Resources.Add("VioletDisabled", (object) VioletDisabled);
            this.Resources.Add("GrayBlue", (object) GrayBlue);
            this.Resources.Add("Danger", (object) Danger);
            this.Resources.Add("Warning", (object) Warning);
            this.Resources.Add("Success", (object) Success);

            global::Xamarin.Forms.SolidColorBrush BrushGreen = new global::Xamarin.Forms.SolidColorBrush();
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler) BrushGreen).SetDynamicResource(global::Xamarin.Forms.SolidColorBrush.ColorProperty, "Success");
            this.Resources.Add("BrushGreen", (object) BrushGreen);

            global::Xamarin.Forms.SolidColorBrush BrushViolet = new global::Xamarin.Forms.SolidColorBrush();
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler) BrushViolet).SetDynamicResource(global::Xamarin.Forms.SolidColorBrush.ColorProperty, "Violet");
            this.Resources.Add("BrushViolet", (object) BrushViolet);

            global::Xamarin.Forms.SolidColorBrush BrushGray = new global::Xamarin.Forms.SolidColorBrush();
            ((global::Xamarin.Forms.Internals.IDynamicResourceHandler) BrushGray).SetDynamicResource(global::Xamarin.Forms.SolidColorBrush.ColorProperty, "Gray");
            this.Resources.Add("BrushGray", (object) BrushGray);

            this.Resources.Add("Skeleton-Animation-Type", (object) Skeleton_Animation_Type);
            this.Resources.Add("Skeleton-Interval", (object) Skeleton_Interval);
            this.Resources.Add("Skeleton-Parameter", (object) Skeleton_Parameter);
            this.Resources.Add("Xxx-Small", (object) Xxx_Small);
            this.Resources.Add("Xx-Small", (object) Xx_Small);
            this.Resources.Add("X-Small", (object) X_Small);
            this.Resources.Add("Small", (object) Small);
            this.Resources.Add("Medium", (object) Medium);
            this.Resources.Add("Large", (object) Large);
            this.Resources.Add("X-Large", (object) X_Large);
            this.Resources.Add("Xx-Large", (object) Xx_Large);
            this.Resources.Add("Xxx-Large", (object) Xxx_Large);
            this.Resources.Add("ChevronLeft", (object) ChevronLeft);
            this.Resources.Add("ChevronRight", (object) ChevronRight);
            this.Resources.Add("ChevronUp", (object) ChevronUp);
            this.Resources.Add("ChevronDown", (object) ChevronDown);
            this.Resources.Add("Check", (object) Check);
            this.Resources.Add("QuestionCircle", (object) QuestionCircle);
            this.Resources.Add("Times", (object) Times);
            this.Resources.Add("Envelope", (object) Envelope);
            this.Resources.Add("MapMarkerAlt", (object) MapMarkerAlt);
            this.Resources.Add("Bluetooth", (object) Bluetooth);
            this.Resources.Add("Globe", (object) Globe);
            this.Resources.Add("Bell", (object) Bell);
            this.Resources.Add("Camera", (object) Camera);
            this.Resources.Add("Folder", (object) Folder);
            this.Resources.Add("CheckCircle", (object) CheckCircle);
            this.Resources.Add("TimesCircle", (object) TimesCircle);
            this.Resources.Add("Eye", (object) Eye);
            this.Resources.Add("EyeSlash", (object) EyeSlash);
            this.Resources.Add("MapPin", (object) MapPin);
            this.Resources.Add("Bicycle", (object) Bicycle);
            this.Resources.Add("MinusCircle", (object) MinusCircle);
            this.Resources.Add("Pen", (object) Pen);
            this.Resources.Add("Clock", (object) Clock);
            this.Resources.Add("Upload", (object) Upload);
            this.Resources.Add("Bug", (object) Bug);
            this.Resources.Add("Coins", (object) Coins);
            this.Resources.Add("HashTag", (object) HashTag);
            this.Resources.Add("Key", (object) Key);
            this.Resources.Add("Route", (object) Route);
            this.Resources.Add("WineGlassCrack", (object) WineGlassCrack);
            this.Resources.Add("ArrowRightArrowLeft", (object) ArrowRightArrowLeft);
            this.Resources.Add("EllipsisStroke", (object) EllipsisStroke);

            global::Xamarin.Forms.Style BaseDivider = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.BoxView));
            BaseDivider.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.BoxView.ColorProperty, Value = GrayBlue });
            BaseDivider.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.VisualElement.HeightRequestProperty, Value = 1.0 });
            this.Resources.Add("BaseDivider", (object) BaseDivider);

            global::Xamarin.Forms.Style LabelBase = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.Label));
            LabelBase.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Label.FontFamilyProperty, Value = "OpenSansRegular" });
            LabelBase.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Label.TextColorProperty, Value = Text });
            global::Xamarin.Forms.VisualStateGroup CommonStates = new global::Xamarin.Forms.VisualStateGroup { Name = "CommonStates" };
            global::Xamarin.Forms.VisualState Normal = new global::Xamarin.Forms.VisualState { Name = "Normal" };
            Normal.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Label.TextColorProperty, Value = Text });
            CommonStates.States.Add(Normal);
            global::Xamarin.Forms.VisualState Disabled = new global::Xamarin.Forms.VisualState { Name = "Disabled" };
            Disabled.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Label.TextColorProperty, Value = TextDisabled });
            CommonStates.States.Add(Disabled);
            global::Xamarin.Forms.VisualStateGroupList VisualStateGroups = new global::Xamarin.Forms.VisualStateGroupList();
            VisualStateGroups.Add(CommonStates);
            LabelBase.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.VisualStateManager.VisualStateGroupsProperty, Value = VisualStateGroups });
            this.Resources.Add(LabelBase);

            global::Xamarin.Forms.Style LabelLight = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.Label));
            LabelLight.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Label.FontFamilyProperty, Value = "OpenSansLight" });
            this.Resources.Add("LabelLight", (object) LabelLight);

            global::Xamarin.Forms.Style LabelSemiBold = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.Label));
            LabelSemiBold.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Label.FontFamilyProperty, Value = "OpenSansSemiBold" });
            this.Resources.Add("LabelSemiBold", (object) LabelSemiBold);

            global::Xamarin.Forms.Style LabelBold = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.Label));
            LabelBold.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Label.FontFamilyProperty, Value = "OpenSansBold" });
            this.Resources.Add("LabelBold", (object) LabelBold);

            global::Xamarin.Forms.Style Link = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.Label));
            Link.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Label.FontFamilyProperty, Value = "OpenSansSemiBold" });
            Link.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Label.FontSizeProperty, Value = new global::Xamarin.Forms.Internals.DynamicResource("Xx-Small") });
            Link.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Label.PaddingProperty, Value = new global::Xamarin.Forms.Thickness(0, 10) });
            global::Xamarin.Forms.VisualStateGroup LinkCommonStates = new global::Xamarin.Forms.VisualStateGroup { Name = "CommonStates" };
            global::Xamarin.Forms.VisualState LinkNormal = new global::Xamarin.Forms.VisualState { Name = "Normal" };
            LinkNormal.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Label.TextColorProperty, Value = Text });
            LinkCommonStates.States.Add(LinkNormal);
            global::Xamarin.Forms.VisualState LinkDisabled = new global::Xamarin.Forms.VisualState { Name = "Disabled" };
            LinkDisabled.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Label.TextColorProperty, Value = TextDisabled });
            LinkCommonStates.States.Add(LinkDisabled);
            global::Xamarin.Forms.VisualStateGroupList LinkVisualStateGroups = new global::Xamarin.Forms.VisualStateGroupList();
            LinkVisualStateGroups.Add(LinkCommonStates);
            Link.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.VisualStateManager.VisualStateGroupsProperty, Value = LinkVisualStateGroups });
            this.Resources.Add("Link", (object) Link);

            global::Xamarin.Forms.Style ContentPageBase = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.ContentPage));
            ContentPageBase.ApplyToDerivedTypes = true;
            ContentPageBase.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.VisualElement.BackgroundColorProperty, Value = BgApp });
            ContentPageBase.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, Value = true });
            this.Resources.Add(ContentPageBase);

            global::Xamarin.Forms.Style StackLayoutSpacing = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.StackLayout));
            StackLayoutSpacing.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.StackLayout.SpacingProperty, Value = 0.0 });
            this.Resources.Add(StackLayoutSpacing);

            global::Xamarin.Forms.Style StackLayoutBody = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.StackLayout));
            StackLayoutBody.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Layout.PaddingProperty, Value = new global::Xamarin.Forms.Thickness(20, 20, 20, 0) });
            this.Resources.Add("StackLayoutBody", (object) StackLayoutBody);

            global::Xamarin.Forms.Style StackLayoutBodyWebViews = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.StackLayout));
            StackLayoutBodyWebViews.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Layout.PaddingProperty, Value = new global::Xamarin.Forms.Thickness(0, 20, 0, 0) });
            this.Resources.Add("StackLayoutBodyWebViews", (object) StackLayoutBodyWebViews);

            global::Xamarin.Forms.Style GridSpacing = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.Grid));
            GridSpacing.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Grid.ColumnSpacingProperty, Value = 0.0 });
            GridSpacing.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Grid.RowSpacingProperty, Value = 0.0 });
            this.Resources.Add(GridSpacing);

            global::Xamarin.Forms.Style ScrollViewBase = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.ScrollView));
            ScrollViewBase.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.ScrollView.VerticalScrollBarVisibilityProperty, Value = global::Xamarin.Forms.ScrollBarVisibility.Never });
            ScrollViewBase.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.View.VerticalOptionsProperty, Value = global::Xamarin.Forms.LayoutOptions.FillAndExpand });
            this.Resources.Add(ScrollViewBase);

            global::Xamarin.Forms.Style FrameBox = new global::Xamarin.Forms.Style(typeof (global::Xamarin.Forms.Frame));
            global::Xamarin.Forms.OnPlatform<double> ShadowRadius = new global::Xamarin.Forms.OnPlatform<double>();
            ShadowRadius.Platforms.Add(new global::Xamarin.Forms.On { Platform = new global::System.Collections.Generic.List<string> { "Android" }, Value = "5" });
            ShadowRadius.Platforms.Add(new global::Xamarin.Forms.On { Platform = new global::System.Collections.Generic.List<string> { "iOS" }, Value = "3" });
            FrameBox.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.CommunityToolkit.Effects.ShadowEffect.RadiusProperty, Value = ShadowRadius });
            global::Xamarin.Forms.OnPlatform<global::Xamarin.Forms.Color> ShadowColor = new global::Xamarin.Forms.OnPlatform<global::Xamarin.Forms.Color>();
            ShadowColor.Platforms.Add(new global::Xamarin.Forms.On { Platform = new global::System.Collections.Generic.List<string> { "iOS" }, Value = Violet });
            ShadowColor.Platforms.Add(new global::Xamarin.Forms.On { Platform = new global::System.Collections.Generic.List<string> { "Android" }, Value = Violet });
            FrameBox.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.CommunityToolkit.Effects.ShadowEffect.ColorProperty, Value = ShadowColor });
            FrameBox.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Frame.CornerRadiusProperty, Value = 8f });
            FrameBox.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.Layout.PaddingProperty, Value = new global::Xamarin.Forms.Thickness(0) });
            FrameBox.Setters.Add(new global::Xamarin.Forms.Setter { Property = global::Xamarin.Forms.VisualElement.BackgroundColorProperty, Value = BgApp });
            this.Resources.Add("FrameBox", (object) FrameBox);

            string InfoTitle = "ToastTitle";
            string InfoMessage = "ToastMessage";
            bool ShowInfo = false;
            bool ShowDebugInfo = false;
            this.Resources.Add("InfoTitle", (object) InfoTitle);
            this.Resources.Add("InfoMessage", (object) InfoMessage);
            this.Resources.Add("ShowInfo", (object) ShowInfo);
            this.Resources.Add("ShowDebugInfo", (object) ShowDebugInfo);

            global::Xamarin.Forms.ControlTemplate MainPageTemplate = new global::Xamarin.Forms.ControlTemplate();
            MainPageTemplateLoader mainPageTemplateLoader = new MainPageTemplateLoader();
            mainPageTemplateLoader.parentValues = new object[] { MainPageTemplate, this };
            mainPageTemplateLoader.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate) MainPageTemplate).LoadTemplate = new global::System.Func<object>(mainPageTemplateLoader.LoadDataTemplate);
            this.Resources.Add("MainPageTemplate", (object) MainPageTemplate);

            global::Xamarin.Forms.ControlTemplate HintTemplate = new global::Xamarin.Forms.ControlTemplate();
            HintTemplateLoader hintTemplateLoader = new HintTemplateLoader();
            hintTemplateLoader.parentValues = new object[] { HintTemplate, this };
            hintTemplateLoader.root = this;
            ((global::Xamarin.Forms.Internals.IDataTemplate) HintTemplate).LoadTemplate = new global::System.Func<object>(hintTemplateLoader.LoadDataTemplate);
            this.Resources.Add("HintTemplate", (object) HintTemplate);

            string WebViewBodyPadding = "0px 20px";
            this.Resources.Add("WebViewBodyPadding", (object) WebViewBodyPadding);
        }
    }
}
