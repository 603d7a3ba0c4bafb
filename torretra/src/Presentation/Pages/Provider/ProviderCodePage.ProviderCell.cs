/*
 * Builds a list cell in code: a stack holding a centered logo and a name label, bound to the
 * item's AppLogo and Name, then a divider. The logo container and the label act as skeleton
 * placeholders while IsRequestingProviders is true on the nearest ancestor binding context of type
 * ProviderCodeViewModel. Colors and styles come from FindResource, which searches parentValues in
 * order and then the application resources.
 */
using FFImageLoading.Cache;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using torretra.Presentation.ViewModels.Provider;
using Xamarin.Forms;
using SkeletonView = Xamarin.Forms.Skeleton.Skeleton;

namespace torretra.Presentation.Pages.Provider {
    
    public partial class ProviderCodePage {
        
        private sealed partial class nj {

            /// <summary>
            /// Ordered ancestors used for resource lookup; may be null, and entries that are
            /// neither a VisualElement nor a ResourceDictionary are skipped.
            /// </summary>
            internal object[] parentValues;

            internal object LoadDataTemplate() {
                var root = new StackLayout();

                // Selected and Normal both set BgApp, so selecting the cell leaves its background
                // unchanged.
                var states = new VisualStateGroup { Name = "CommonStates" };
                var selected = new VisualState { Name = "Selected" };
                selected.Setters.Add(new Setter {
                    Property = VisualElement.BackgroundColorProperty,
                    Value = FindResource("BgApp")
                });
                states.States.Add(selected);
                var normal = new VisualState { Name = "Normal" };
                normal.Setters.Add(new Setter {
                    Property = VisualElement.BackgroundColorProperty,
                    Value = FindResource("BgApp")
                });
                states.States.Add(normal);
                VisualStateManager.GetVisualStateGroups(root).Add(states);

                var content = new StackLayout {
                    Padding = new Thickness(0, 25),
                    Orientation = StackOrientation.Vertical
                };

                var logoContainer = new StackLayout {
                    Margin = new Thickness(0, 0, 0, 5),
                    HeightRequest = 60,
                    WidthRequest = 110,
                    HorizontalOptions = LayoutOptions.Center
                };
                // SkeletonGray must resolve to a Color, since unboxing a null lookup result to
                // Color throws.
                logoContainer.SetValue(SkeletonView.BackgroundColorProperty, (Color)FindResource("SkeletonGray"));
                logoContainer.SetBinding(SkeletonView.IsBusyProperty, CreateIsRequestingProvidersBinding());

                var logo = new SvgCachedImage {
                    FadeAnimationEnabled = false,
                    CacheType = CacheType.Disk,
                    DownsampleToViewSize = true,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                logo.SetBinding(CachedImage.SourceProperty, "AppLogo");
                logoContainer.Children.Add(logo);
                content.Children.Add(logoContainer);

                var name = new Label {
                    HorizontalOptions = LayoutOptions.Center
                };
                name.SetValue(SkeletonView.BackgroundColorProperty, (Color)FindResource("SkeletonGray"));
                name.SetBinding(SkeletonView.IsBusyProperty, CreateIsRequestingProvidersBinding());
                // A dynamic resource keeps following later changes to Xxx-Small, unlike the
                // FindResource values, which are read once when the cell is built.
                name.SetDynamicResource(Label.FontSizeProperty, "Xxx-Small");
                name.SetBinding(Label.TextProperty, "Name");
                content.Children.Add(name);
                root.Children.Add(content);

                var divider = new BoxView {
                    Style = (Style)FindResource("BaseDivider")
                };
                root.Children.Add(divider);

                return root;
            }

            /// <summary>
            /// The relative source walks up the visual tree to the page's view model, so the busy
            /// flag comes from there and not from the cell's own item.
            /// </summary>
            private static Binding CreateIsRequestingProvidersBinding() {
                return new Binding("IsRequestingProviders",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ProviderCodeViewModel)));
            }

            /// <summary>
            /// First match wins: with parentValues [page, dictionary] and both defining BgApp, the
            /// page's value is returned.
            /// </summary>
            private object FindResource(string key) {
                if (parentValues != null) {
                    foreach (var parent in parentValues) {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var elementValue))
                            return elementValue;
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var dictionaryValue))
                            return dictionaryValue;
                    }
                }
                // Application resources are consulted only when no entry in parentValues has the
                // key.
                if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                    return appValue;
                // A missing key yields null, so the Style cast for the divider gives a null style.
                return null;
            }
        }
    }
}
