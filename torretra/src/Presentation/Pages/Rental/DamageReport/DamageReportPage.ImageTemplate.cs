/*
 * Builds the item template for the damage report page's image list. Each item becomes a 68-unit
 * tile with a loading spinner, a rounded photo, and a small gray circular badge holding an icon
 * glyph near the top-right corner. Tapping a tile runs the item's bound Command with its ImageId
 * as the parameter. Background and text colors track dynamic resources, while the badge brush and
 * glyph text are fetched through FindStaticResource each time a tile is built.
 */
using FFImageLoading.Cache;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using FFImageLoading.Transformations;
using torretra.Presentation.ViewModels.Rental.DamageReport;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental.DamageReport
{
    public partial class DamageReportPage
    {
        private DataTemplate CreateImageTemplate()
        {
            // The factory runs once for each realized item, so every tile gets its own view tree
            // and tap recognizer, and its bindings resolve against that item's binding context.
            return new DataTemplate(() =>
            {
                var root = new StackLayout
                {
                    Padding = new Thickness(0, 0, 5, 0),
                    HeightRequest = 68,
                    WidthRequest = 68
                };
                root.SetDynamicResource(VisualElement.BackgroundColorProperty, "BgApp");

                var item = new StackLayout();
                var tap = new TapGestureRecognizer();
                tap.SetBinding(TapGestureRecognizer.CommandProperty, "Command");
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "ImageId");
                item.GestureRecognizers.Add(tap);

                var grid = new Grid
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(0, 5, 5, 0)
                };
                grid.SetDynamicResource(VisualElement.BackgroundColorProperty, "BgApp");

                // The spinner and the photo share column 0. The photo is added later, so it is
                // drawn on top of the spinner.
                var spinner = new SvgCachedImage
                {
                    HeightRequest = 27,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 27,
                    Source = "spinners.gif"
                };
                Grid.SetColumn(spinner, 0);
                grid.Children.Add(spinner);

                // With CacheType.None, FFImageLoading stores nothing in its caches, so each
                // binding of Source loads the image again.
                var photo = new CachedImage
                {
                    CacheType = CacheType.None
                };
                Grid.SetColumn(photo, 0);
                photo.SetBinding(CachedImage.SourceProperty, "Source");
                photo.Transformations.Add(new CornersTransformation
                {
                    CornersTransformType = CornerTransformType.AllRounded,
                    TopLeftCornerSize = 20,
                    TopRightCornerSize = 20,
                    BottomLeftCornerSize = 20,
                    BottomRightCornerSize = 20
                });
                grid.Children.Add(photo);

                // The negative top and right margins of 5 cancel the grid's padding of (0, 5, 5,
                // 0), so the badge reaches the grid's top-right edge and overlaps the photo's
                // corner.
                var badge = new StackLayout
                {
                    Margin = new Thickness(0, -5, -5, 0),
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Start,
                    WidthRequest = 16,
                    HeightRequest = 16
                };
                Grid.SetColumn(badge, 0);

                var badgeGrid = new Grid();

                var circle = new Ellipse
                {
                    Fill = (Brush)FindStaticResource("BrushGray"),
                    Stroke = (Brush)FindStaticResource("BrushGray"),
                    WidthRequest = 16,
                    HeightRequest = 16,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.CenterAndExpand
                };
                Grid.SetColumn(circle, 0);
                badgeGrid.Children.Add(circle);

                var icon = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    FontFamily = "IconsLight",
                    FontSize = 10,
                    Text = (string)FindStaticResource("Times")
                };
                Grid.SetColumn(icon, 0);
                icon.SetDynamicResource(Label.TextColorProperty, "Text");
                badgeGrid.Children.Add(icon);

                badge.Children.Add(badgeGrid);
                grid.Children.Add(badge);
                item.Children.Add(grid);
                root.Children.Add(item);

                // Adds a 10-unit spacer below the item inside the root's 68-unit height request.
                root.Children.Add(new BoxView { HeightRequest = 10 });

                return root;
            });
        }

        /// <summary>
        /// Looks in the page's own Resources first. Otherwise it uses the
        /// Application.Current.Resources indexer, which throws KeyNotFoundException when the key is
        /// absent there too.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            return Application.Current.Resources[key];
        }
    }
}
