/*
 * Builds, in code, the view for one permission row on the app-info settings page. The row is a
 * grid holding an icon, a name, a description and two caption-plus-state pairs, and every part is
 * bound by path to whatever binding context the row receives. LoadPermissionTemplate assembles the
 * grid and returns it typed as object. CreateCaptionLabel and CreateStateLabel produce the paired
 * labels, and GetResource reads styles and colors from the application's resource dictionary.
 * Application.Current must therefore exist and hold those keys when the template is built. Tapping
 * anywhere on the row runs the bound AskForPermissionCommand.
 */
using System.Diagnostics.CodeAnalysis;
using FFImageLoading.Forms;
using torretra.Essential.Abstractions.Logger;
using torretra.Framework.Localization;
using torretra.Pages.Login;
using torretra.Pages.Settings.Profile;
using torretra.Utility;
using torretra.Utility.SharedConstants;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Settings.AppInfos
{
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [SuppressMessage("ReSharper", "ReSharperDiagnosticPlugin.xamlCompilation")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class AppInfosPage : ContentPage
    {
		public AppInfosPage ()
		{
			// Loads only the XAML-declared page; the static template below does not depend on any
			// page instance.
			InitializeComponent ();
		}

		internal static object LoadPermissionTemplate()
		{
			var grid = new Grid
			{
				Padding = new Thickness(0, 10, 0, 0)
			};
			// Five Auto rows, but nothing is placed in row 3, so it gets no content height and the
			// divider in row 4 follows directly below.
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			// Star widths split the row 2:4:4; at 100 units wide the icon column gets 20 and each
			// state column gets 40.
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });

			var tapGesture = new TapGestureRecognizer();
			// The command path is resolved against the row's binding context, so each item must
			// expose AskForPermissionCommand.
			tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "AskForPermissionCommand");
			grid.GestureRecognizers.Add(tapGesture);

			var iconLabel = new Label
			{
				FontSize = 30d,
				Margin = new Thickness(0, 3, 0, 0),
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Start,
				Style = (Style)GetResource("IconFont")
			};
			Grid.SetRow(iconLabel, 0);
			Grid.SetColumn(iconLabel, 0);
			// Spanning rows 0 to 2 keeps the icon beside the name, the description and the state
			// pairs.
			Grid.SetRowSpan(iconLabel, 3);
			iconLabel.SetBinding(Label.TextProperty, "Icon");
			grid.Children.Add(iconLabel);

			var nameLabel = new Label
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				FontFamily = "AzoSans-BlackItalic"
			};
			Grid.SetRow(nameLabel, 0);
			Grid.SetColumn(nameLabel, 1);
			Grid.SetColumnSpan(nameLabel, 2);
			nameLabel.SetBinding(Label.TextProperty, "Name");
			grid.Children.Add(nameLabel);

			var descriptionLabel = new Label
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.Start,
				FontSize = 13d,
				Padding = new Thickness(0, 0, 10, 0),
				Margin = new Thickness(0, 3, 0, 10)
			};
			Grid.SetRow(descriptionLabel, 1);
			Grid.SetColumn(descriptionLabel, 1);
			Grid.SetColumnSpan(descriptionLabel, 2);
			// Unlike the styles read once through GetResource, a dynamic resource follows later
			// changes to the ContentSubline entry.
			descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "ContentSubline");
			descriptionLabel.SetBinding(Label.TextProperty, "Description");
			grid.Children.Add(descriptionLabel);

			var permissionStack = new StackLayout
			{
				Spacing = 5d,
				Orientation = StackOrientation.Horizontal
			};
			Grid.SetRow(permissionStack, 2);
			Grid.SetColumn(permissionStack, 1);
			// Each caption and its state icon share one visibility path, so they show or hide
			// together; the permission pair sits in column 1 and the status pair in column 2.
			permissionStack.Children.Add(CreateCaptionLabel("Settings_Label_App_Infos_Permission", "ShowPermissionLabel"));
			permissionStack.Children.Add(CreateStateLabel("ShowPermissionLabel", "IsPermissionGranted"));
			grid.Children.Add(permissionStack);

			var statusStack = new StackLayout
			{
				Spacing = 5d,
				Orientation = StackOrientation.Horizontal
			};
			Grid.SetRow(statusStack, 2);
			Grid.SetColumn(statusStack, 2);
			statusStack.Children.Add(CreateCaptionLabel("Settings_Label_App_Infos_Status", "ShowStatusLabel"));
			statusStack.Children.Add(CreateStateLabel("ShowStatusLabel", "IsStatusActive"));
			grid.Children.Add(statusStack);

			var divider = new BoxView
			{
				Margin = new Thickness(0, 10, 10, 0),
				HeightRequest = 1d,
				Style = (Style)GetResource("BaseDivider")
			};
			Grid.SetRow(divider, 4);
			Grid.SetColumn(divider, 1);
			Grid.SetColumnSpan(divider, 2);
			grid.Children.Add(divider);

			return grid;
		}

		private static Label CreateCaptionLabel(string textKey, string visibilityPath)
		{
			var label = new Label();
			label.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
			// The extension is invoked directly without a service provider, and binding its result
			// with path "." makes the label show that object itself.
			var localizedText = ((IMarkupExtension)new LocalizeXamlExtension { Text = textKey }).ProvideValue(null);
			label.SetBinding(Label.TextProperty, new Binding(".", source: localizedText));
			return label;
		}

		private static Label CreateStateLabel(string visibilityPath, string statePath)
		{
			var label = new Label
			{
				VerticalOptions = LayoutOptions.End,
				FontSize = 20d,
				Style = (Style)GetResource("IconFont"),
				Margin = Device.RuntimePlatform == Device.iOS ? new Thickness(0, -4, 0, 0) : new Thickness(0)
			};
			label.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);

			// One trigger handles true and the other handles false, each setting a color and a
			// glyph. If the bound value is null or missing, neither trigger fires and the label
			// keeps its default, empty text.
			var activeTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding(statePath),
				Value = true
			};
			activeTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetResource("TextSuccess") });
			activeTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uE90A" });
			label.Triggers.Add(activeTrigger);

			var inactiveTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding(statePath),
				Value = false
			};
			inactiveTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetResource("TextDanger") });
			inactiveTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = "\uE905" });
			label.Triggers.Add(inactiveTrigger);

			return label;
		}

		private static object GetResource(string key)
		{
			// The indexer throws if the key is absent, so a missing style or color fails the whole
			// template build.
			return Application.Current.Resources[key];
		}
    }
}
