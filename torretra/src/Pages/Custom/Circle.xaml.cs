/*
 * Draws a filled circle on a SkiaSharp canvas and centres an optional large label and smaller
 * caption on it. The paints are built once in the constructor and reused on every paint pass.
 * DrawCircle runs whenever the canvas view repaints. Changing Text or SubText invalidates the
 * surface, which triggers a repaint. All sizes come from the current surface, so the badge adapts
 * to whatever space its layout gives it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace torretra.Pages.Custom {
	[ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Circle : ContentView {

		/// <summary>
		/// Holds the canvas of the latest paint pass, so DrawBackgroundWithCross can only draw
		/// after DrawCircle has run at least once.
		/// </summary>
		private SKCanvas _Canvas = null;
		private SKPaint _CirclePaint = null;
		private SKPaint _TextPaint = null;
		private SKPaint _SubTextPaint = null;

		/// <summary>
		/// The colour resources must exist in the application resources and hold Color values,
		/// because each lookup is cast straight to Color.
		/// </summary>
		public Circle() {
			InitializeComponent();
			_CirclePaint = new SKPaint {
				Style = SKPaintStyle.Fill,
				IsAntialias = true,
				Color = ((Color)Application.Current.Resources["BgHighLight"]).ToSKColor()
			};
			// TextSize 45 only lasts until the first paint with non-empty Text, because DrawCircle
			// then recomputes it from the surface size.
			_TextPaint = new SKPaint {
				Style = SKPaintStyle.Fill,
				Typeface = GetTypeface("AzoSansBlack.otf"),
				IsAntialias = true,
				TextSize = 45.0f,
				Color = ((Color)Application.Current.Resources["TextHighlightsOnBg"]).ToSKColor()
			};
			_SubTextPaint = new SKPaint {
				Style = SKPaintStyle.Fill,
				Typeface = GetTypeface("AzoSansLight.otf"),
				IsAntialias = true,
				TextSize = 12.0f,
				Color = ((Color)Application.Current.Resources["TextHighlightsOnBg"]).ToSKColor()
			};
		}

		private void DrawCircle(Object Sender, SKPaintSurfaceEventArgs E) {
			SKSurface Surface = E.Surface;
			_Canvas = Surface.Canvas;
			_Canvas.Clear();
			// While disabled, only the circle and main label switch to the inactive colours, and
			// the caption keeps its colour.
			if(IsEnabled == false) {
				_CirclePaint.Color = ((Color)Application.Current.Resources["BgInactiveButton"]).ToSKColor();
				_TextPaint.Color = ((Color)Application.Current.Resources["TextInactiveButtonAndLabel"]).ToSKColor();
			} else {
				_CirclePaint.Color = ((Color)Application.Current.Resources["BgHighLight"]).ToSKColor();
				_TextPaint.Color = ((Color)Application.Current.Resources["TextHighlightsOnBg"]).ToSKColor();
			}
			// Uses the smaller side as the diameter so the circle fits. For example, a 300x200
			// surface gives a radius of 100 centred at (150,100).
			Int32 Height = E.Info.Height > E.Info.Width ? E.Info.Width : E.Info.Height;
			_Canvas.DrawCircle((Single)E.Info.Width / 2, (Single)E.Info.Height / 2, Height / 2.0f, _CirclePaint);
			if(!String.IsNullOrEmpty(Text)) {
				// The label size is the radius times TextScale. With a radius of 100 and the
				// default 0.6, that is 60.
				_TextPaint.TextSize = Height / 2.0f * TextScale;
				// The text path measured at the origin gives bounds whose midpoint is subtracted
				// below, so the glyphs, not the baseline, are centred.
				SKPath TextPath = _TextPaint.GetTextPath("" + Text, 0, 0);
				// The vertical centre is the height divided by TextYOffset. A 200-high surface
				// with the default 2 centres the label at 100, and 4 would raise it to 50.
				_Canvas.DrawText("" + Text, (Single)E.Info.Width / 2 - TextPath.Bounds.MidX, (Single)E.Info.Height / TextYOffset - TextPath.Bounds.MidY, _TextPaint);
			}
			if(!String.IsNullOrEmpty(SubText)) {
				_SubTextPaint.TextSize = Height / 2.0f * SubTextScale;
				SKPath SubTextPath = _SubTextPaint.GetTextPath("" + SubText, 0, 0);
				_Canvas.DrawText("" + SubText, (Single)E.Info.Width / 2 - SubTextPath.Bounds.MidX, (Single)E.Info.Height / SubTextYOffset - SubTextPath.Bounds.MidY, _SubTextPaint);
			}
		}

		/// <summary>
		/// Draws black one-pixel lines through the middle of the given area, one horizontal and one
		/// vertical. The rectangle only supplies that width and height.
		/// </summary>
		private void DrawBackgroundWithCross(Single BgWith, Single BgHeight) {
			SKRect CanvasBackgroundRect = new SKRect {
				Top = 0,
				Left = 0,
				Right = BgWith,
				Bottom = BgHeight
			};
			SKPaint Paint = new SKPaint {
				Style = SKPaintStyle.Stroke,
				IsAntialias = true,
				Color = SKColors.Black,
				StrokeWidth = 1
			};
			_Canvas.DrawLine(0, CanvasBackgroundRect.Height / 2, CanvasBackgroundRect.Width, CanvasBackgroundRect.Height / 2, Paint);
			_Canvas.DrawLine(CanvasBackgroundRect.Width / 2, 0, CanvasBackgroundRect.Width / 2, CanvasBackgroundRect.Height, Paint);
		}

		/// <summary>
		/// Looks up an embedded font by appending the file name to a fixed resource prefix, and
		/// returns null when no such resource exists.
		/// </summary>
		public static SKTypeface GetTypeface(String FullFontName) {
			Stream FontRessource = Assembly.GetExecutingAssembly().GetManifestResourceStream("torretra.Resources.Fonts.torretra." + FullFontName);
			return FontRessource != null ? SKTypeface.FromStream(FontRessource) : null;
		}

		/// <summary>
		/// Repaints the canvas so a new label shows at once.
		/// </summary>
		private static void TextPropertyChanged(BindableObject Bindable, Object Oldvalue, Object Newvalue) {
			var ThisCircle = (Circle)Bindable;
			ThisCircle.CanvasView.InvalidateSurface();
		}

		/// <summary>
		/// Defaults to an empty string, which DrawCircle skips, so no label is drawn.
		/// </summary>
		public static readonly BindableProperty TextProperty = BindableProperty.Create("Text", typeof(String), typeof(Circle), "", BindingMode.TwoWay, null, TextPropertyChanged, null, null);

		public String Text {
			get { return (String)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}

		public static readonly BindableProperty TextScaleProperty = BindableProperty.Create("TextScale", typeof(Single), typeof(Circle), 0.6f, BindingMode.TwoWay, null, null, null, null);

		public Single TextScale {
			get { return (Single)GetValue(TextScaleProperty); }
			set { SetValue(TextScaleProperty, value); }
		}

		/// <summary>
		/// Divides the surface height to place the label's vertical centre. Values above 2 move it
		/// upward.
		/// </summary>
		public static readonly BindableProperty TextYOffsetProperty = BindableProperty.Create("TextYOffset", typeof(Single), typeof(Circle), 2.0f, BindingMode.TwoWay, null, null, null, null);

		public Single TextYOffset {
			get { return (Single)GetValue(TextYOffsetProperty); }
			set { SetValue(TextYOffsetProperty, value); }
		}

		private static void SubTextPropertyChanged(BindableObject Bindable, Object Oldvalue, Object Newvalue) {
			var ThisCircle = (Circle)Bindable;
			ThisCircle.CanvasView.InvalidateSurface();
		}

		/// <summary>
		/// Defaults to an empty string, so no caption is drawn until one is set.
		/// </summary>
		public static readonly BindableProperty SubTextProperty = BindableProperty.Create("SubText", typeof(String), typeof(Circle), "", BindingMode.TwoWay, null, SubTextPropertyChanged, null, null);

		public String SubText {
			get { return (String)GetValue(SubTextProperty); }
			set { SetValue(SubTextProperty, value); }
		}

		public static readonly BindableProperty SubTextScaleProperty = BindableProperty.Create("SubTextScale", typeof(Single), typeof(Circle), 0.6f, BindingMode.TwoWay, null, null, null, null);

		public Single SubTextScale {
			get { return (Single)GetValue(SubTextScaleProperty); }
			set { SetValue(SubTextScaleProperty, value); }
		}

		/// <summary>
		/// Works like TextYOffset but for the caption. Equal defaults put both texts' centres at
		/// the same height.
		/// </summary>
		public static readonly BindableProperty SubTextYOffsetProperty = BindableProperty.Create("SubTextYOffset", typeof(Single), typeof(Circle), 2.0f, BindingMode.TwoWay, null, null, null, null);

		public Single SubTextYOffset {
			get { return (Single)GetValue(SubTextYOffsetProperty); }
			set { SetValue(SubTextYOffsetProperty, value); }
		}
	}
}
