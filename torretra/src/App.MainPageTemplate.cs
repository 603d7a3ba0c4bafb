/*
 * Builds the shared page chrome as a control template: a single-cell grid that stacks the page's
 * own content, an Info overlay and a small debug badge on top of one another, wrapped in a
 * StackLayout. The overlay and the badge are driven by application resources, so the app can
 * change what they show without rebuilding the tree.
 */
using torretra.Presentation.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Label = Xamarin.Forms.Label;

namespace torretra
{
    public partial class App : Application
    {
        /// <summary>
        /// ControlTemplate calls LoadContentTemplate each time the template is applied, so every
        /// page gets its own visual tree.
        /// </summary>
        internal static ControlTemplate ContentTemplate { get; } = new ControlTemplate(LoadContentTemplate);

        private sealed class MainPageTemplateLoader : CallContext
        {
            /// <summary>
            /// Returns a new tree from the same factory that ContentTemplate uses.
            /// </summary>
            internal object LoadDataTemplate() => LoadContentTemplate();
        }

        static object LoadContentTemplate()
        {
            var contentView = new ContentPresenter { StyleId = "ContentView" };
            Grid.SetRow(contentView, 0);
            Grid.SetColumn(contentView, 0);

            // Aligned to the bottom edge, then pushed a further 100 units downward by
            // TranslationY.
            var info = new Info
            {
                HorizontalOptions = LayoutOptions.Fill,
                TranslationY = 100,
                VerticalOptions = LayoutOptions.End
            };
            // Dynamic resources let later changes to the app's "InfoTitle", "InfoMessage",
            // "ShowInfo" and "InfoType" entries update this overlay in place.
            info.SetDynamicResource(Info.TitleProperty, "InfoTitle");
            info.SetDynamicResource(Info.MessageProperty, "InfoMessage");
            info.SetDynamicResource(Info.ShowInfoProperty, "ShowInfo");
            info.SetDynamicResource(Info.TypeProperty, "InfoType");
            Grid.SetRow(info, 0);
            Grid.SetColumn(info, 0);

            var bugLabel = new Label
            {
                FontFamily = "IconsLight",
                TextColor = Color.FromHex("#378614"),
                Padding = new Thickness(3),
                FontSize = 10,
                Opacity = 0.8,
                Text = (string)Current.Resources["Bug"]
            };

            var bugFrame = new Frame
            {
                BorderColor = Color.Gray,
                HasShadow = false,
                CornerRadius = 5,
                Opacity = 0.8,
                Padding = new Thickness(2),
                Margin = new Thickness(2, 0, 0, 2),
                Content = bugLabel
            };

            var debugInfo = new StackLayout
            {
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.Start
            };
            // The badge appears or hides with the "ShowDebugInfo" resource.
            debugInfo.SetDynamicResource(VisualElement.IsVisibleProperty, "ShowDebugInfo");
            Grid.SetRow(debugInfo, 0);
            Grid.SetColumn(debugInfo, 0);
            debugInfo.Children.Add(bugFrame);

            // One star row and one star column put all three children in the same cell; later
            // children draw on top, so the debug badge sits above the overlay, which sits above
            // the content.
            var grid = new Grid { VerticalOptions = LayoutOptions.FillAndExpand };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            grid.Children.Add(contentView);
            grid.Children.Add(info);
            grid.Children.Add(debugInfo);

            var root = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
            root.Children.Add(grid);
            return root;
        }
    }
}
