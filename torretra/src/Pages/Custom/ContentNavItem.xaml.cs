/*
 * Turns a set of bindable properties into the look of a tappable menu row. The XAML binds to these
 * properties through a reference to the control itself, so setting Title, Icon, FontName,
 * DividerVisible or ItemTappedCommand on an instance flows straight into the labels, the divider
 * and the tap recognizer. Only InnerPadding has a change callback. It parses its text and writes
 * the Padding of the named inner layout, which is assigned when InitializeComponent runs.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Custom
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ContentNavItem : ContentView
	{
		#region Properties

		/// <summary>
		/// Expects "left,top,right,bottom" as text. While it is unset or unusable, the inner layout
		/// keeps the XAML padding of 10,30,15,30.
		/// </summary>
		public static readonly BindableProperty InnerPaddingProperty = BindableProperty.Create(propertyName: nameof(InnerPadding),
																							   returnType: typeof(string),
																							   declaringType: typeof(ContentNavItem),
																							   defaultValue: string.Empty,
																							   defaultBindingMode: BindingMode.TwoWay,
																							   propertyChanged: InnerPaddingChanged);

		public string InnerPadding
		{
			set => SetValue(InnerPaddingProperty, value);
			get => (string)GetValue(InnerPaddingProperty);
		}

		/// <summary>
		/// Example: "5,20,5,20" splits into four parts and becomes Thickness(5,20,5,20), while
		/// "5,20" has two parts and is ignored, leaving the previous padding in place.
		/// </summary>
		static void InnerPaddingChanged(BindableObject Bindable, object OldValue, object NewValue)
		{
			ContentNavItem ThisItem = (ContentNavItem)Bindable;

			if (string.IsNullOrEmpty((string)NewValue))
			{
				return;
			}

			System.Collections.Generic.List<string> ValuesList = new System.Collections.Generic.List<string>(NewValue.ToString().Split(','));

			if (ValuesList.Count != 4)
			{
				return;
			}

			ThisItem.ItemInnerBody.Padding = new Thickness(left: System.Convert.ToDouble(ValuesList[0]),
														   top: System.Convert.ToDouble(ValuesList[1]),
														   right: System.Convert.ToDouble(ValuesList[2]),
														   bottom: System.Convert.ToDouble(ValuesList[3]));
		}


		public static readonly BindableProperty TitleProperty = BindableProperty.Create(propertyName: nameof(Title),
																						returnType: typeof(string),
																						declaringType: typeof(ContentNavItem),
																						defaultValue: string.Empty,
																						defaultBindingMode: BindingMode.TwoWay);

		public string Title
		{
			set => SetValue(TitleProperty, value);
			get => (string)GetValue(TitleProperty);
		}

		/// <summary>
		/// The default feeds only the title label's FontFamily; the icon label takes its font from
		/// its style.
		/// </summary>
		public static readonly BindableProperty FontNameProperty = BindableProperty.Create(propertyName: nameof(FontName),
																						   returnType: typeof(string),
																						   declaringType: typeof(ContentNavItem),
																						   defaultValue: "AzoSansBoldItalic",
																						   defaultBindingMode: BindingMode.TwoWay);

		public string FontName
		{
			set => SetValue(FontNameProperty, value);
			get => (string)GetValue(FontNameProperty);
		}

		public static readonly BindableProperty IconProperty = BindableProperty.Create(propertyName: nameof(Icon),
																					   returnType: typeof(string),
																					   declaringType: typeof(ContentNavItem),
																					   defaultValue: string.Empty,
																					   defaultBindingMode: BindingMode.TwoWay);

		public string Icon
		{
			set => SetValue(IconProperty, value);
			get => (string)GetValue(IconProperty);
		}

		/// <summary>
		/// Held as text and bound to the divider's IsVisible, with a default of "true".
		/// </summary>
		public static readonly BindableProperty DividerVisibleProperty = BindableProperty.Create(propertyName: nameof(DividerVisible),
																								 returnType: typeof(string),
																								 declaringType: typeof(ContentNavItem),
																								 defaultValue: "true",
																								 defaultBindingMode: BindingMode.TwoWay);

		public string DividerVisible
		{
			set => SetValue(DividerVisibleProperty, value);
			get => (string)GetValue(DividerVisibleProperty);
		}

		/// <summary>
		/// The tap recognizer on the outer layout runs this command; with the null default, a tap
		/// does nothing.
		/// </summary>
		public static readonly BindableProperty ItemTappedCommandProperty = BindableProperty.Create(propertyName: nameof(ItemTappedCommand),
																									returnType: typeof(System.Windows.Input.ICommand),
																									declaringType: typeof(ContentNavItem),
																									defaultValue: null,
																									defaultBindingMode: BindingMode.TwoWay);
		public System.Windows.Input.ICommand ItemTappedCommand
		{
			set => SetValue(ItemTappedCommandProperty, value);
			get => (System.Windows.Input.ICommand)GetValue(ItemTappedCommandProperty);
		}
		#endregion

		public ContentNavItem()
		{
			InitializeComponent();
		}
	}
}
