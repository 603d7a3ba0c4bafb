/*
 * Builds in code the visual tree for a hint panel: a scroll view wrapping a vertical flex layout
 * with a close icon at the top, a growing content block, and a close link at the bottom. The
 * content block shows the templated parent's own content followed by two tappable options, hide
 * this hint and hide all hints. Every command and checkbox state is reached through
 * TemplateBinding paths into the templated parent's BindingContext, so that object must expose
 * those properties for the controls to work.
 */
using Xamarin.Forms;

using torretra.Framework.Localization;
using torretra.Presentation.Views;
using Label = Xamarin.Forms.Label;

namespace torretra
{
	public partial class App : global::Xamarin.Forms.Application
	{
		private sealed partial class HintTemplateLoader : CallContext
		{
			/// <summary>
			/// Each call creates and returns a fresh ScrollView tree; all controls are locals, so
			/// nothing is shared between calls.
			/// </summary>
			internal object LoadDataTemplate()
			{
				var scrollView = new ScrollView();

				var flexLayout = new FlexLayout();
				// Column direction stacks the three blocks top to bottom, and the flex layout lets
				// the middle block grow.
				flexLayout.SetValue(FlexLayout.DirectionProperty, new FlexDirectionTypeConverter().ConvertFromInvariantString("Column"));

				var closeIconLayout = new StackLayout();
				var closeIconLabel = new Label();
				closeIconLabel.SetValue(Label.PaddingProperty, new Thickness(20.0, 26.0, 20.0, 4.0));
				closeIconLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.End);
				closeIconLabel.SetValue(Label.FontFamilyProperty, "IconsLight");
				// Read once at build time; a missing "Times" key makes the indexer throw, and a
				// non-string value fails the cast.
				closeIconLabel.Text = (string)Application.Current.Resources["Times"];
				var closeIconTap = new TapGestureRecognizer();
				// TemplateBinding resolves against the templated parent, so this path reads
				// CloseHintCommand from that parent's BindingContext; the bottom close link binds
				// the same command.
				closeIconTap.SetBinding(TapGestureRecognizer.CommandProperty, new TemplateBinding("BindingContext.CloseHintCommand"));
				closeIconLabel.GestureRecognizers.Add(closeIconTap);
				closeIconLayout.Children.Add(closeIconLabel);
				flexLayout.Children.Add(closeIconLayout);

				var contentLayout = new StackLayout();
				contentLayout.SetValue(Layout.PaddingProperty, new Thickness(20.0, 0.0, 20.0, 20.0));
				// Grow 1 gives the content block any spare column height, which pushes the close
				// link to the bottom.
				contentLayout.SetValue(FlexLayout.GrowProperty, 1f);
				// Shows the templated parent's own Content above the options.
				contentLayout.Children.Add(new ContentPresenter());

				var optionsLayout = new StackLayout();
				optionsLayout.SetValue(View.MarginProperty, new Thickness(0, 35.0, 0, 0));
				optionsLayout.SetValue(View.VerticalOptionsProperty, LayoutOptions.End);
				optionsLayout.SetValue(StackLayout.SpacingProperty, 20.0);

				var hideThisHintLayout = new StackLayout();
				hideThisHintLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
				var hideThisHintTap = new TapGestureRecognizer();
				// The recognizer sits on the whole row, so a tap on the checkbox or the label runs
				// the command; the checkbox itself only mirrors HideThisHint.
				hideThisHintTap.SetBinding(TapGestureRecognizer.CommandProperty, new TemplateBinding("BindingContext.HideThisHintCommand"));
				hideThisHintLayout.GestureRecognizers.Add(hideThisHintTap);
				var hideThisHintCheckbox = new Checkbox();
				hideThisHintCheckbox.SetValue(View.MarginProperty, new Thickness(0, 0, 8.0, 2.0));
				hideThisHintCheckbox.SetBinding(Checkbox.CheckedProperty, new TemplateBinding("BindingContext.HideThisHint"));
				hideThisHintLayout.Children.Add(hideThisHintCheckbox);
				var hideThisHintLabel = new Label();
				// A dynamic resource, so the size follows later changes to "X-Small", unlike the
				// one-time dictionary lookups.
				hideThisHintLabel.SetDynamicResource(Label.FontSizeProperty, "X-Small");
				hideThisHintLabel.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
				hideThisHintLabel.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
				// The localized text is resolved once, when the template is built.
				hideThisHintLabel.Text = (string)new LocalizeXamlExtension { Text = "Hint_Label_Hide_This_Hint" }.ProvideValue(null);
				hideThisHintLayout.Children.Add(hideThisHintLabel);
				optionsLayout.Children.Add(hideThisHintLayout);

				var hideAllHintsLayout = new StackLayout();
				hideAllHintsLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Horizontal);
				var hideAllHintsTap = new TapGestureRecognizer();
				// Same row pattern as above, bound to HideAllHintsCommand and HideAllHints.
				hideAllHintsTap.SetBinding(TapGestureRecognizer.CommandProperty, new TemplateBinding("BindingContext.HideAllHintsCommand"));
				hideAllHintsLayout.GestureRecognizers.Add(hideAllHintsTap);
				var hideAllHintsCheckbox = new Checkbox();
				hideAllHintsCheckbox.SetValue(View.MarginProperty, new Thickness(0, 0, 8.0, 2.0));
				hideAllHintsCheckbox.SetBinding(Checkbox.CheckedProperty, new TemplateBinding("BindingContext.HideAllHints"));
				hideAllHintsLayout.Children.Add(hideAllHintsCheckbox);
				var hideAllHintsLabel = new Label();
				hideAllHintsLabel.SetDynamicResource(Label.FontSizeProperty, "X-Small");
				hideAllHintsLabel.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
				hideAllHintsLabel.SetValue(Label.VerticalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
				hideAllHintsLabel.Text = (string)new LocalizeXamlExtension { Text = "Hint_Label_Hide_All_Hints" }.ProvideValue(null);
				hideAllHintsLayout.Children.Add(hideAllHintsLabel);
				optionsLayout.Children.Add(hideAllHintsLayout);

				contentLayout.Children.Add(optionsLayout);
				flexLayout.Children.Add(contentLayout);

				var closeLinkLayout = new StackLayout();
				closeLinkLayout.SetValue(Layout.PaddingProperty, new Thickness(20.0, 15.0, 20.0, 20.0));
				closeLinkLayout.SetValue(View.HorizontalOptionsProperty, LayoutOptions.End);
				var closeLink = new LinkLabel();
				// The cast needs "Xxx-Small" to hold a boxed double; any other type throws
				// InvalidCastException.
				closeLink.FontSize = (double)Application.Current.Resources["Xxx-Small"];
				closeLink.SetBinding(LinkLabel.CommandProperty, new TemplateBinding("BindingContext.CloseHintCommand"));
				closeLink.Text = (string)new LocalizeXamlExtension { Text = "Hint_Label_Close_Modal_Window" }.ProvideValue(null);
				closeLink.SetValue(View.HorizontalOptionsProperty, LayoutOptions.End);
				closeLinkLayout.Children.Add(closeLink);
				flexLayout.Children.Add(closeLinkLayout);

				scrollView.Content = flexLayout;
				return scrollView;
			}
		}
	}
}
