/*
 * Builds the damage report page in code: a header, bound damage and accident text editors, a
 * horizontal image strip, a photo tap area that swaps its icon for a spinner while loading, and a
 * finish button enabled only when the rent can be finished and nothing is busy or sending.
 */
using System;
using FFImageLoading.Svg.Forms;
using torretra.Framework.Localization;
using torretra.Presentation.ViewModels;
using torretra.Presentation.ViewModels.Rental.DamageReport;
using torretra.Presentation.Views;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Label = Xamarin.Forms.Label;
using ViewState = torretra.Presentation.ViewModels.Rental.DamageReport.ViewState;

namespace torretra.Presentation.Pages.Rental.DamageReport
{
	public partial class DamageReportPage : ContentPage
	{
		private void InitializeComponent()
		{
			Resources = new ResourceDictionary
			{
				{ "NoneTrueConverter", new VariableMultiValueConverter { ConditionType = MultiBindingCondition.None } },
				{ "EnumToBoolConverter", new EnumToBoolConverter() }
			};
			SetValue(ViewModelLocator.AutoWireViewModelProperty, ViewModelType.Page);
			Xamarin.Forms.Shell.SetPresentationMode(this, PresentationMode.ModalAnimated);
			ControlTemplate = (ControlTemplate)StaticResource("MainPageTemplate");

			var appearingBehavior = new EventToCommandBehavior { EventName = "Appearing" };
			appearingBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "OnAppearingCommand");
			Behaviors.Add(appearingBehavior);

			var header = new Header { Title = Localize("Global_Report_Defect") };
			header.SetValue(Header.EnableHistoryBackProperty, true);
			header.Triggers.Add(CreateViewStateTrigger(typeof(Header), ViewState.ReplaceVehicle, Header.TitleProperty, "Damage_Report_Header_Label_Replace_Vehicle"));

			var bodyLayout = new StackLayout
			{
				Style = (Style)StaticResource("StackLayoutBody"),
				VerticalOptions = LayoutOptions.FillAndExpand
			};

			var descriptionEditor = new TextEditor
			{
				Placeholder = Localize("Damage_Report_Placeholder_Editor_Damage_Description"),
				BackgroundColor = (Color)StaticResource("BgApp"),
				Margin = new Thickness(15),
				HeightRequest = 150
			};
			descriptionEditor.SetBinding(Editor.TextProperty, "Description");
			bodyLayout.Children.Add(new Frame
			{
				Margin = new Thickness(0, 20, 0, 0),
				BorderColor = (Color)StaticResource("Text"),
				CornerRadius = 8,
				HasShadow = false,
				Padding = new Thickness(0),
				BackgroundColor = (Color)StaticResource("BgApp"),
				Content = descriptionEditor
			});
			bodyLayout.Children.Add(new BoxView { HeightRequest = 20 });

			var imageCollection = new CollectionView
			{
				SelectionMode = SelectionMode.Single,
				HeightRequest = 78,
				Margin = new Thickness(0, 0, 0, 10),
				ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal),
				ItemTemplate = CreateImageTemplate()
			};
			imageCollection.SetDynamicResource(VisualElement.BackgroundColorProperty, "BgApp");
			imageCollection.SetBinding(VisualElement.IsVisibleProperty, "ShowCollection");
			imageCollection.SetBinding(ItemsView.ItemsSourceProperty, "ImageCollection");
			bodyLayout.Children.Add(imageCollection);

			var uploadLayout = new StackLayout();
			uploadLayout.SetBinding(VisualElement.IsVisibleProperty, "ShowUploadButton");
			uploadLayout.SetBinding(VisualElement.IsEnabledProperty, new Binding("ShowLoading", converter: new InvertedBoolConverter()));
			var takePhotoTap = new TapGestureRecognizer();
			takePhotoTap.SetBinding(TapGestureRecognizer.CommandProperty, "TakePhotoCommand");
			uploadLayout.GestureRecognizers.Add(takePhotoTap);

			var uploadGrid = new Grid
			{
				RowDefinitions = { new RowDefinition { Height = GridLength.Auto } },
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = new GridLength(8, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) }
				},
				Padding = new Thickness(12)
			};

			var uploadLabel = new Label
			{
				FontFamily = "OpenSansSemiBold",
				Text = Localize("Damage_Report_Label_Upload_Images")
			};
			uploadLabel.SetDynamicResource(Label.FontSizeProperty, "X-Small");
			var moreImagesTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding("ShowCollection"),
				Value = "true"
			};
			moreImagesTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = Localize("Damage_Report_Label_Upload_More_Images") });
			uploadLabel.Triggers.Add(moreImagesTrigger);
			var uploadLabelLayout = new StackLayout { Children = { uploadLabel } };
			Grid.SetRow(uploadLabelLayout, 0);
			Grid.SetColumn(uploadLabelLayout, 0);
			uploadGrid.Children.Add(uploadLabelLayout);

			var uploadIcon = new Label
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.End,
				FontFamily = "IconsLight",
				Text = (string)StaticResource("Upload")
			};
			Grid.SetRow(uploadIcon, 0);
			Grid.SetColumn(uploadIcon, 1);
			uploadIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowLoading", converter: new InvertedBoolConverter()));
			uploadGrid.Children.Add(uploadIcon);

			var spinnerFrame = new Frame
			{
				BackgroundColor = (Color)StaticResource("White"),
				HasShadow = false,
				CornerRadius = 10,
				Padding = new Thickness(0),
				HeightRequest = 19,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.End,
				BorderColor = (Color)StaticResource("Violet"),
				WidthRequest = 19,
				Content = new SvgCachedImage
				{
					HeightRequest = 12,
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Center,
					WidthRequest = 12,
					Source = ImageSource.FromFile("spinner.gif")
				}
			};
			Grid.SetRow(spinnerFrame, 0);
			Grid.SetColumn(spinnerFrame, 1);
			spinnerFrame.SetBinding(VisualElement.IsVisibleProperty, "ShowLoading");
			uploadGrid.Children.Add(spinnerFrame);

			uploadLayout.Children.Add(new Frame
			{
				Margin = new Thickness(0),
				Style = (Style)StaticResource("FrameBox"),
				Content = uploadGrid
			});
			bodyLayout.Children.Add(uploadLayout);
			bodyLayout.Children.Add(new BoxView { HeightRequest = 20 });

			var accidentLabel = new Label
			{
				Style = (Style)StaticResource("LabelSemiBold"),
				Margin = new Thickness(0, 0, 0, 5),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Text = Localize("Finish_Rent_Label_Only_In_Case_Of_Accident")
			};
			accidentLabel.SetDynamicResource(Label.FontSizeProperty, "Xxx-Small");
			bodyLayout.Children.Add(accidentLabel);

			var accidentEditor = new TextEditor
			{
				Placeholder = Localize("Damage_Report_Placeholder_Editor_Accident_Description"),
				BackgroundColor = (Color)StaticResource("BgApp"),
				Margin = new Thickness(15),
				HeightRequest = 150
			};
			accidentEditor.SetBinding(Editor.TextProperty, "AccidentDescription");
			bodyLayout.Children.Add(new Frame
			{
				BorderColor = (Color)StaticResource("Text"),
				CornerRadius = 8,
				HasShadow = false,
				Padding = new Thickness(0),
				BackgroundColor = (Color)StaticResource("BgApp"),
				Content = accidentEditor
			});

			var finishButton = new PrimaryButton
			{
				Margin = new Thickness(0, 20, 0, 0),
				Text = Localize("Global_Finish_Rent")
			};
			finishButton.SetBinding(PrimaryButton.CommandProperty, "SendReportCommand");
			finishButton.SetBinding(VisualElement.IsEnabledProperty, new MultiBinding
			{
				Converter = (IMultiValueConverter)StaticResource("NoneTrueConverter"),
				Bindings =
				{
					new Binding("CanRentBeFinished", converter: (IValueConverter)StaticResource("InvertedBoolConverter")),
					new Binding("IsBusy"),
					new Binding("IsSendReportCommandExecuting")
				}
			});
			finishButton.Triggers.Add(CreateViewStateTrigger(typeof(PrimaryButton), ViewState.OnlySendReport, PrimaryButton.TextProperty, "Global_Send_Report"));
			finishButton.Triggers.Add(CreateViewStateTrigger(typeof(PrimaryButton), ViewState.IsSecureHub, PrimaryButton.TextProperty, "Global_Continue"));
			finishButton.Triggers.Add(CreateViewStateTrigger(typeof(PrimaryButton), ViewState.ReplaceVehicle, PrimaryButton.TextProperty, "Damage_Report_Button_Text_Replace_Vehicle"));
			bodyLayout.Children.Add(finishButton);
			bodyLayout.Children.Add(new BoxView { HeightRequest = 25 });

			Content = new StackLayout
			{
				Children =
				{
					header,
					new ScrollView { Content = bodyLayout }
				}
			};
		}

		private DataTrigger CreateViewStateTrigger(Type targetType, ViewState state, BindableProperty property, string textKey)
		{
			// Fires when the view model's CurrentViewState equals the given state, replacing the
			// text with the localized key.
			var trigger = new DataTrigger(targetType)
			{
				Binding = new Binding("CurrentViewState", converter: (IValueConverter)StaticResource("EnumToBoolConverter"), converterParameter: state),
				Value = "true"
			};
			trigger.Setters.Add(new Setter { Property = property, Value = Localize(textKey) });
			return trigger;
		}

		private object StaticResource(string key)
		{
			// Page-local resources win; other keys, such as InvertedBoolConverter, come from
			// application resources.
			return Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];
		}

		private static string Localize(string key)
		{
			return (string)((IMarkupExtension)new LocalizeXamlExtension { Text = key }).ProvideValue(null);
		}
	}
}
