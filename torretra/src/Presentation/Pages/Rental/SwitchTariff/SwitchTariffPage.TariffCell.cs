/*
 * Builds in code the visual tree for one tariff cell: a StackLayout holding a bordered Frame, an
 * inner Frame and a TariffItem bound to a Tariff. LoadDataTemplate creates the elements, attaches
 * Selected and Normal visual states, sets layout values and wires the bindings through the static
 * getter, setter and source methods at the end. Colours and the frame style come from GetResource,
 * which searches parentValues first and then application resources.
 */
using torretra.Framework.Json.Models;
using torretra.Presentation.ViewModels.Rental.SwitchTariff;
using torretra.Presentation.Views;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace torretra.Presentation.Pages.Rental.SwitchTariff
{
    public partial class SwitchTariffPage : ContentPage
    {
        private sealed partial class na
        {
            /// <summary>
            /// Searched in array order by GetResource, so it must be assigned before
            /// LoadDataTemplate runs; a null array would throw in the foreach.
            /// </summary>
            internal object[] parentValues;

            /// <summary>
            /// Each call builds a fresh tree with its own name scope, so cells share no elements.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var stackLayout = new StackLayout();
                var borderFrame = new Frame();
                var innerFrame = new Frame();
                var tariffItem = new TariffItem();

                // The scope on the root lets the setters whose TargetName is "BorderFrame" resolve
                // to borderFrame; without the registration those setters would find no target.
                var nameScope = new NameScope();
                NameScope.SetNameScope(stackLayout, nameScope);
                ((INameScope)nameScope).RegisterName("BorderFrame", borderFrame);
                // StyleId is only filled in when nothing has set it already.
                if (borderFrame.StyleId == null)
                {
                    borderFrame.StyleId = "BorderFrame";
                }

                stackLayout.IsEnabled = false;

                var commonStates = new VisualStateGroup { Name = "CommonStates" };

                // Selected leaves the root on BgApp and turns the border Violet; because the
                // border has a padding of 2, the violet shows as a 2-unit ring around the inner
                // frame, which stays BgApp.
                var selectedState = new VisualState { Name = "Selected" };
                selectedState.Setters.Add(new Setter
                {
                    Property = VisualElement.BackgroundColorProperty,
                    Value = GetResource("BgApp")
                });
                selectedState.Setters.Add(new Setter
                {
                    TargetName = "BorderFrame",
                    Property = VisualElement.BackgroundColorProperty,
                    Value = GetResource("Violet")
                });
                commonStates.States.Add(selectedState);

                // Normal paints the border BgApp too, so the ring blends into the background.
                var normalState = new VisualState { Name = "Normal" };
                normalState.Setters.Add(new Setter
                {
                    Property = VisualElement.BackgroundColorProperty,
                    Value = GetResource("BgApp")
                });
                normalState.Setters.Add(new Setter
                {
                    TargetName = "BorderFrame",
                    Property = VisualElement.BackgroundColorProperty,
                    Value = GetResource("BgApp")
                });
                commonStates.States.Add(normalState);

                // The group is attached to the root, the element whose state is switched by name
                // to Selected or Normal.
                VisualStateManager.GetVisualStateGroups(stackLayout).Add(commonStates);

                borderFrame.Padding = new Thickness(2d);
                borderFrame.Margin = new Thickness(20d, 10d, 20d, 10d);
                // Padding and Margin set above are local values, so they override any matching
                // setters in the FrameBox style.
                borderFrame.Style = (Style)GetResource("FrameBox");

                innerFrame.HasShadow = false;
                innerFrame.CornerRadius = 6f;
                innerFrame.Padding = new Thickness(15d);
                // The cast throws if the BgApp resource is not a Color.
                innerFrame.BackgroundColor = (Color)GetResource("BgApp");

                tariffItem.SetValue(TariffItem.ShowCirclesProperty, true);
                // dlf reads Affordable and pairs it with true to mark the value as resolved, dlg
                // writes it back, and dlh returns the Tariff itself as the object whose
                // "Affordable" changes are watched.
                tariffItem.SetBinding(TariffItem.AffordableProperty,
                    new TypedBinding<Tariff, bool>(dlf, dlg, new[]
                    {
                        new Tuple<Func<Tariff, object>, string>(dlh, "Affordable")
                    }));
                // IsBusy comes from ShowSkeleton on the nearest ancestor whose BindingContext is a
                // SwitchTariffViewModel, not from the Tariff.
                tariffItem.SetBinding(TariffItem.IsBusyProperty,
                    new Binding("ShowSkeleton",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(SwitchTariffViewModel))));
                // Type, Name, AvailabilityText and Credits below follow the same getter, setter
                // and source pattern as Affordable.
                tariffItem.SetBinding(TariffItem.TypeProperty,
                    new TypedBinding<Tariff, string>(dli, dlj, new[]
                    {
                        new Tuple<Func<Tariff, object>, string>(dlk, "Type")
                    }));
                tariffItem.SetBinding(TariffItem.NameProperty,
                    new TypedBinding<Tariff, string>(dll, dlm, new[]
                    {
                        new Tuple<Func<Tariff, object>, string>(dln, "Name")
                    }));
                tariffItem.SetBinding(TariffItem.AvailabilityTextProperty,
                    new TypedBinding<Tariff, string>(dlo, dlp, new[]
                    {
                        new Tuple<Func<Tariff, object>, string>(dlq, "AvailabilityText")
                    }));
                tariffItem.SetBinding(TariffItem.CreditsProperty,
                    new TypedBinding<Tariff, int>(dlr, dls, new[]
                    {
                        new Tuple<Func<Tariff, object>, string>(dlt, "Credits")
                    }));

                // Nesting is root, border frame, inner frame, item; the Selected colour only works
                // because the border wraps the inner frame.
                innerFrame.Content = tariffItem;
                borderFrame.Content = innerFrame;
                stackLayout.Children.Add(borderFrame);
                return stackLayout;
            }

            /// <summary>
            /// The first VisualElement in parentValues holding the key wins; non-visual entries are
            /// skipped. If none holds it, Application.Current resources are tried, and a missing
            /// key throws KeyNotFoundException.
            /// </summary>
            private object GetResource(string key)
            {
                foreach (var parent in parentValues)
                {
                    if (parent is VisualElement provider
                        && provider.Resources.TryGetValue(key, out var value))
                    {
                        return value;
                    }
                }

                if (Application.Current is Application application
                    && application.Resources.TryGetValue(key, out var applicationValue))
                {
                    return applicationValue;
                }

                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }

            /// <summary>
            /// Each getter returns the property value with true, each setter assigns it, and each
            /// source method returns the Tariff passed in.
            /// </summary>
            private static ValueTuple<bool, bool> dlf(Tariff Source) => (Source.Affordable, true);
            private static void dlg(Tariff Source, bool Value) => Source.Affordable = Value;
            private static object dlh(Tariff Source) => Source;
            private static ValueTuple<string, bool> dli(Tariff Source) => (Source.Type, true);
            private static void dlj(Tariff Source, string Value) => Source.Type = Value;
            private static object dlk(Tariff Source) => Source;
            private static ValueTuple<string, bool> dll(Tariff Source) => (Source.Name, true);
            private static void dlm(Tariff Source, string Value) => Source.Name = Value;
            private static object dln(Tariff Source) => Source;
            private static ValueTuple<string, bool> dlo(Tariff Source) => (Source.AvailabilityText, true);
            private static void dlp(Tariff Source, string Value) => Source.AvailabilityText = Value;
            private static object dlq(Tariff Source) => Source;
            private static ValueTuple<int, bool> dlr(Tariff Source) => (Source.Credits, true);
            private static void dls(Tariff Source, int Value) => Source.Credits = Value;
            private static object dlt(Tariff Source) => Source;
        }
    }
}
