/*
 * Draws a round badge on a Grid: bindable properties set the size and visibility of child elements
 * declared in XAML (FrameShadow, Ellipse, TextBig and TextSmall). The static property-changed
 * handlers write straight into those children, so the XAML must be loaded before any handler runs.
 * ScaleFactor multiplies every size, font and margin, and the Title handler reads it when the
 * title changes. HideTitleWhenValueIsEmpty has no handler of its own and only takes effect the
 * next time Title is set.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.ComponentModel;
using Xamarin.Forms.Skeleton;

namespace torretra.Presentation.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Circle : Grid
	{
		public Circle ( )
		{
			// Creates TextBig, TextSmall, FrameShadow and Ellipse, which the static handlers below
			// reach through the instance.
			InitializeComponent ();
		}

		#region Title
		public string Title
		{
			get => (string) GetValue ( TitleProperty );
			set => SetValue ( TitleProperty, value );
		}
		
		public static readonly BindableProperty TitleProperty = BindableProperty.Create (
			nameof(Title),
			typeof(string),
			typeof(Circle),
			string.Empty,
			BindingMode.TwoWay,
			propertyChanged: TitlePropertyChanged
		);

		private static void TitlePropertyChanged(BindableObject Bindable, object OldValue, object NewValue)
		{
			// A null or empty title returns early, leaving label visibility and margins as they
			// were.
			if ( string.IsNullOrEmpty ( ( string ) NewValue ) ) return;

			var C = ( Circle ) Bindable;

			C.TextBig.IsVisible = true;
			// Pushes the small label below the big one; with ScaleFactor 2 its top margin is 70.
			C.TextSmall.Margin = new Thickness ( 0, 35 * C.ScaleFactor, 0, 0 );

			// A title of exactly "0" counts as empty when the flag is set: the big label is hidden
			// and the small label returns to zero margin.
			if ( ( string ) NewValue == "0" &&  C.HideTitleWhenValueIsEmpty )
			{
				C.TextBig.IsVisible = false;
				C.TextSmall.Margin = new Thickness ( 0, 0, 0, 0 );
			}
		}
		#endregion
		#region SubTitle
		public string SubTitle
		{
			get => (string) GetValue ( SubTitleProperty );
			set => SetValue ( SubTitleProperty, value );
		}

		public static readonly BindableProperty SubTitleProperty = BindableProperty.Create (
			nameof(SubTitle),
			typeof(string),
			typeof(Circle),
			string.Empty,
			BindingMode.TwoWay,
			propertyChanged: SubTitlePropertyChanged
		);

		private static void SubTitlePropertyChanged(BindableObject Bindable, object OldValue, object NewValue)
		{
			if ( NewValue == OldValue ) return;

			var C = ( Circle ) Bindable;

			// SubTitle can only show TextSmall; setting it back to empty does not hide the label
			// again.
			if ( ! string.IsNullOrEmpty ( ( string ) NewValue ) ) {
				C.TextSmall.IsVisible = true;
			}
		}
		#endregion
		#region BrushColor
		public Brush BrushColor
		{
			get => (Brush) GetValue ( BrushColorProperty );
			set => SetValue ( BrushColorProperty, value );
		}

		public static readonly BindableProperty BrushColorProperty = BindableProperty.Create (
			nameof(BrushColor),
			typeof(Brush),
			typeof(Circle),
			Brush.Black,
			BindingMode.TwoWay
		);
		#endregion
		#region ScaleFactor
		public double ScaleFactor
		{
			get => (double) GetValue ( ScaleFactorProperty );
			set => SetValue ( ScaleFactorProperty, value );
		}

		public static readonly BindableProperty ScaleFactorProperty = BindableProperty.Create (
			nameof(ScaleFactor),
			typeof(double),
			typeof(Circle),
			1d,
			BindingMode.TwoWay,
			propertyChanged : ScaleFactorPropertyChanged
		);

		private static void ScaleFactorPropertyChanged(BindableObject Bindable, object OldValue, object NewValue )
		{
			if ( NewValue == OldValue ) return;

			var C = ( Circle ) Bindable;

			var ScaleFactor =  ( double ) NewValue;

			// Sizes scale from a 100-unit base; at ScaleFactor 1.5 the frame is 150 by 150 with
			// corner radius 75, half its width, so it stays round.
			C.FrameShadow.HeightRequest = 100 * ScaleFactor;
			C.FrameShadow.WidthRequest = 100 * ScaleFactor;
			C.FrameShadow.CornerRadius = 50 * ( float ) ScaleFactor;

			C.Ellipse.HeightRequest = 100 * ScaleFactor;
			C.Ellipse.WidthRequest = 100 * ScaleFactor;
			
			C.TextBig.FontSize = 35  * ScaleFactor;
			// At scale 1.5 the big label gets font 52.5 and is lifted by 30, while the small label
			// below sits 52.5 down.
			C.TextBig.Margin = new Thickness ( 0, -20 * ScaleFactor, 0, 0 );
			
			C.TextSmall.FontSize = 12  * ScaleFactor ;
			// This sets the offset again even when a "0" title had left the small label at zero
			// margin.
			C.TextSmall.Margin = new Thickness ( 0, 35 * ScaleFactor, 0, 0 );
		}
		#endregion
		#region HideTitleWhenValueIsEmpty
		public bool HideTitleWhenValueIsEmpty
		{
			get => (bool) GetValue ( HideTitleWhenValueIsEmptyProperty );
			set => SetValue ( HideTitleWhenValueIsEmptyProperty, value );
		}

		public static readonly BindableProperty HideTitleWhenValueIsEmptyProperty = BindableProperty.Create (
			nameof(HideTitleWhenValueIsEmpty),
			typeof(bool),
			typeof(Circle),
			false,
			BindingMode.TwoWay
		);
		#endregion
		#region IsBusy
		/// <summary>
		/// Only stores the flag; nothing in this class reacts to it.
		/// </summary>
		public bool IsBusy
		{
			get => (bool) GetValue ( IsBusyProperty );
			set => SetValue ( IsBusyProperty, value );
		}

		public static readonly BindableProperty IsBusyProperty = BindableProperty.Create (
			nameof(IsBusy),
			typeof(bool),
			typeof(Label),
			false,
			BindingMode.TwoWay
		);
		#endregion
	}
}
