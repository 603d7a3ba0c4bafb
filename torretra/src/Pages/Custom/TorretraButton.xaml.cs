/*
 * Draws a themed, slanted button with SkiaSharp and runs a bound command when a touch is released.
 * Bindable properties carry the text, icon, sizes and state. The layout methods write theme
 * colours into shared SKPaint objects, and OnPaintSurface reads those paints on every redraw.
 * Touch events and IsEnabled or ShowWarningColor changes first pick a layout and then invalidate
 * the canvas, so colours are always set before the repaint that uses them. A label in the same
 * grid cell carries the text and padding, and the canvas paints over it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Windows.Input;
using SkiaSharp;
using SkiaSharp.Extended.Svg;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Custom
{
  [ExcludeFromCodeCoverage]
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class TorretraButton : ContentView
  {
    /// <summary>
    /// The four paints are created once in the constructor and shared: the layout methods set their
    /// colours and OnPaintSurface draws with them.
    /// </summary>
    SKPaint _BackgroundPaint;
    SKPaint _IconPaint;
    SKPaint _ShadowPaint;
    SKPaint _TextPaint;

    /// <summary>
    /// Loaded again on every paint that has an icon, so it only holds the last drawn SVG.
    /// </summary>
    SKSvg _IconSvg;
    SKCanvas _Canvas;
    /// <summary>
    /// Ratio of surface pixels to view units from the last paint; a 150-pixel surface on a 50-unit
    /// view gives 3.
    /// </summary>
    double _Scale;

    public static readonly BindableProperty CommandParameterProperty =
      BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(TorretraButton));

    public static readonly BindableProperty CommandProperty =
      BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(TorretraButton));

    public ICommand Command
    {
      get { return (ICommand)GetValue(CommandProperty); }
      set { SetValue(CommandProperty, value); }
    }

    public object CommandParameter
    {
      get { return GetValue(CommandParameterProperty); }
      set { SetValue(CommandParameterProperty, value); }
    }

    public static readonly BindableProperty TextProperty =
      BindableProperty.Create(nameof(Text), typeof(string), typeof(string), string.Empty);

    public string Text
    {
      get { return (string)GetValue(TextProperty); }
      set { SetValue(TextProperty, value); }
    }

    public static readonly BindableProperty BigLayoutProperty =
      BindableProperty.Create(nameof(BigLayout), typeof(bool), typeof(bool), default(bool), propertyChanged: BigLayoutChanged);

    /// <summary>
    /// Big layout gives padding of 65/20/25/20, otherwise 45/10/25/10; the label shares the grid
    /// cell with the canvas, so its padding widens the area the canvas paints into.
    /// </summary>
    static void BigLayoutChanged(BindableObject Bindable, object Oldvalue, object Newvalue)
    {
      ((TorretraButton)Bindable).bgLabel.Padding = (bool)Newvalue
        ? new Thickness(65, 20, 25, 20)
        : new Thickness(45, 10, 25, 10);
    }

    public bool BigLayout
    {
      get { return (bool)GetValue(BigLayoutProperty); }
      set { SetValue(BigLayoutProperty, value); }
    }

    /// <summary>
    /// Given in view units; OnPaintSurface multiplies it by _Scale, so 18 on a 3x surface draws
    /// 54-pixel text.
    /// </summary>
    public static readonly BindableProperty TextSizeProperty =
      BindableProperty.Create(nameof(TextSize), typeof(Int32), typeof(string), 18);

    public int TextSize
    {
      get { return (int)GetValue(TextSizeProperty); }
      set { SetValue(TextSizeProperty, value); }
    }

    /// <summary>
    /// When true, warning colours replace the normal ones and the icon is drawn from the attention
    /// SVG instead of Icon.
    /// </summary>
    public static readonly BindableProperty ShowWarningColorProperty =
      BindableProperty.Create(nameof(ShowWarningColor), typeof(bool), typeof(bool), false);

    public bool ShowWarningColor
    {
      get { return (bool)GetValue(ShowWarningColorProperty); }
      set { SetValue(ShowWarningColorProperty, value); }
    }

    /// <summary>
    /// Name of an embedded SVG under the Svg resource folder; when empty, neither the icon nor the
    /// canvas text is drawn.
    /// </summary>
    public static readonly BindableProperty IconProperty =
      BindableProperty.Create(nameof(Icon), typeof(string), typeof(string), string.Empty);

    public string Icon
    {
      get { return (string)GetValue(IconProperty); }
      set { SetValue(IconProperty, value); }
    }

    public TorretraButton()
    {
      // Must run first because SetDefaultLayout writes to bgLabel's padding.
      InitializeComponent();

      _BackgroundPaint = new SKPaint
      {
        Style = SKPaintStyle.Fill,
        IsAntialias = true,
      };

      _IconPaint = new SKPaint
      {
        Style = SKPaintStyle.Fill,
        IsAntialias = true,
      };

      // The outer blur draws a soft gray halo only outside the filled shape.
      _ShadowPaint = new SKPaint
      {
        Color = Color.Gray.ToSKColor(),
        Style = SKPaintStyle.Fill,
        IsAntialias = true,
        MaskFilter = SKMaskFilter.CreateBlur(SKBlurStyle.Outer, 4),
      };

      _TextPaint = new SKPaint
      {
        Style = SKPaintStyle.Fill,
        Typeface = GetTypeface("AzoSansBold.otf"),
        IsAntialias = true,
      };

      // Properties still hold their defaults here, so this applies the small padding and the
      // normal theme colours.
      SetDefaultLayout();
    }

    protected override void OnPropertyChanged(string PropertyName = null)
    {
      base.OnPropertyChanged(PropertyName);

      if (string.IsNullOrEmpty(PropertyName))
        return;

      // Contains matches any property name holding the text, and the two IsEnabled checks exclude
      // each other, so one layout is applied per change.
      if (PropertyName.Contains("IsEnabled") && IsEnabled)
      {
        SetDefaultLayout();
        CanvasView.InvalidateSurface();
      }

      if (PropertyName.Contains("IsEnabled") && IsEnabled == false)
      {
        SetDisabledLayout();
        CanvasView.InvalidateSurface();
      }

      // Turning the warning on applies warning colours; turning it off restores the default or
      // disabled colours.
      if (PropertyName.Contains("ShowWarningColor"))
      {
        if (ShowWarningColor)
          SetWarningColorLayout();
        else if (IsEnabled)
          SetDefaultLayout();
        else
          SetDisabledLayout();
        CanvasView.InvalidateSurface();
      }
    }

    /// <summary>
    /// Returns null when no resource has the prefixed name, leaving the paint's typeface unset.
    /// </summary>
    public static SKTypeface GetTypeface(string FullFontName)
    {
      Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("torretra.Resources.Fonts.torretra." + FullFontName);

      if (stream != null)
        return SKTypeface.FromStream(stream);
      else
        return null;
    }

    public SKSvg LoadSvg(string FileName)
    {
      using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("torretra.Resources.Svg." + FileName))
      {
        SKSvg Svg = new SKSvg();
        Svg.Load(stream);
        return Svg;
      }
    }

    void OnPaintSurface(object Sender, SKPaintSurfaceEventArgs E)
    {
      _Canvas = E.Surface.Canvas;
      _Canvas.Clear();

      SKRect rect = new SKRect(0, 0, E.Info.Width, E.Info.Height);

      // Top edge runs from Height/2 to Width-10, bottom edge from Width-30 back to Height/2, and
      // an arc closes the left side; for a 300x100 surface this is M 50 10 L 290 10 L 270 90 L 50
      // 90 then the arc to 50 10. Height/2 is integer division, so 101 also gives 50.
      SKPath Path = SKPath.ParseSvgPathData("M " + (E.Info.Height / 2) + " 10 L " 
                                                 + (E.Info.Width - 10) + " 10 L " 
                                                 + (E.Info.Width - 30) + " " + (E.Info.Height - 10) + " L " 
                                                 + (E.Info.Height / 2) + " " + (E.Info.Height - 10) 
                                                 + " A 25 25 0 0.5 0.5 " + (E.Info.Height / 2) + " 10 Z");

      SKPath ShadowPath = SKPath.ParseSvgPathData("M " + (E.Info.Height / 2) + " 10 L " 
                                                       + (E.Info.Width - 10) + " 10 L " 
                                                       + (E.Info.Width - 30) + " " + (E.Info.Height - 10) + " L " 
                                                       + (E.Info.Height / 2) + " " + (E.Info.Height - 10) 
                                                       + " A 25 25 0 0.5 0.5 " + (E.Info.Height / 2) + " 10 Z");

      // Both paths hold the same outline, so the filled shape and the blurred halo line up.
      _Canvas.DrawPath(ShadowPath, _BackgroundPaint);
      _Canvas.DrawPath(Path, _ShadowPaint);
      Path.Dispose();
      ShadowPath.Dispose();

      // Text is drawn only inside this branch, so a button without an icon shows just its shape on
      // the canvas.
      if (!string.IsNullOrEmpty(Icon))
      {
        _IconSvg = ShowWarningColor ? LoadSvg("ic_attention.svg") : LoadSvg(Icon);

        SKRect rectSvg = _IconSvg.ViewBox;

        float scaleSvg_X = rect.Width / rectSvg.Width;
        float scaleSvg_Y = rect.Height / rectSvg.Height;
        // Takes the tighter of the two fits and shrinks it by 0.35; a 300x100 surface with a 24x24
        // view box gives min(12.5, 4.17) - 0.35 = 3.82, an icon about 91.6 pixels tall.
        float scaleSvg = Math.Min(scaleSvg_X, scaleSvg_Y) - 0.35f;

        // Converts view units to pixels so the text size follows the screen density.
        _Scale = E.Info.Height / ((SKCanvasView)Sender).Height;

        _TextPaint.TextSize = (float)(TextSize * _Scale);

        SKPath textPath = _TextPaint.GetTextPath(Text, 0, 0);

        // The text path is measured at baseline 0, so its bounds lie mostly above zero;
        // subtracting their middle centres the text, e.g. bounds from -40 to 0 give y = 50 + 20 =
        // 70 on a 100-pixel surface.
        var y = E.Info.Height / 2f - textPath.Bounds.MidY;
        textPath.Dispose();

        // Starts 40 pixels right of the scaled icon width, 91.6 + 40 = 131.6 in the example above.
        _Canvas.DrawText(Text, rectSvg.Width * scaleSvg + 40, y, _TextPaint);

        // Text is drawn before this translate and scale so that only the icon is moved and scaled;
        // the icon starts 20 pixels in and is centred vertically, at 50 - 45.8 = 4.2 in the
        // example.
        _Canvas.Translate(20, rect.Height / 2 - rectSvg.Height * scaleSvg / 2);
        _Canvas.Scale(scaleSvg);
        _Canvas.DrawPicture(_IconSvg.Picture, _IconPaint);
      }

    }

    void CanvasView_OnTouch(object Sender, SKTouchEventArgs E)
    {
      // Any finger movement resets to default colours, so the pressed look lasts only until the
      // first move.
      switch (E.ActionType)
      {
        case SKTouchAction.Pressed:
          SetPressedLayout();
          break;

        case SKTouchAction.Moved:
          SetDefaultLayout();
          break;

        case SKTouchAction.Released:
          SetDefaultLayout();
          // Runs only on release, after colours are reset, and is skipped when no Command is
          // bound; CanExecute is not consulted.
          Command?.Execute(CommandParameter);
          break;

        case SKTouchAction.Exited:
          SetDefaultLayout();
          break;

        case SKTouchAction.Cancelled:
          SetDefaultLayout();
          break;
      }

      // Marking the event handled keeps later Moved and Released events coming to this canvas
      // after Pressed.
      E.Handled = true;

      ((SKCanvasView)Sender).InvalidateSurface();
    }

    /// <summary>
    /// Changes only background and text colours; the icon keeps whatever filter the last layout
    /// set, and warning or disabled state is not checked.
    /// </summary>
    public void SetPressedLayout()
    {
      _BackgroundPaint.Color = ((Color)Application.Current.Resources["BgPressedButton"]).ToSKColor();
      _TextPaint.Color = ((Color)Application.Current.Resources["TextPressedButton"]).ToSKColor();
    }

    /// <summary>
    /// Every layout reads colours by key from the application resources, so each key must exist
    /// there and hold a Color.
    /// </summary>
    void SetDefaultLayout()
    {
      bgLabel.Padding = BigLayout
        ? new Thickness(65, 20, 25, 20)
        : new Thickness(45, 10, 25, 10);

      // Warning takes priority over normal colours, and SetWarningColorLayout chooses between
      // warning and disabled.
      if (ShowWarningColor)
      {
        SetWarningColorLayout();
        return;
      }

      _BackgroundPaint.Color = ((Color)Application.Current.Resources["BgButtons"]).ToSKColor();
      // SrcIn keeps the icon's alpha and replaces its colours with the theme colour, so any SVG is
      // tinted one flat colour.
      using (SKColorFilter filter = SKColorFilter.CreateBlendMode(((Color)Application.Current.Resources["TextIcons"]).ToSKColor(), SKBlendMode.SrcIn))
        _IconPaint.ColorFilter = filter;
      _TextPaint.Color = ((Color)Application.Current.Resources["TextButtons"]).ToSKColor();
    }

    public void SetDisabledLayout()
    {
      _BackgroundPaint.Color = ((Color)Application.Current.Resources["BgInactiveButton"]).ToSKColor();
      _IconPaint.ColorFilter = SKColorFilter.CreateBlendMode(((Color)Application.Current.Resources["TextInactiveButtonAndLabel"]).ToSKColor(), SKBlendMode.SrcIn);
      _TextPaint.Color = ((Color)Application.Current.Resources["TextInactiveButtonAndLabel"]).ToSKColor();
    }

    public void SetWarningColorLayout()
    {
      // A disabled button shows disabled colours even while the warning is on, the same ones
      // SetDisabledLayout uses.
      if (!IsEnabled)
      {
        _BackgroundPaint.Color = ((Color)Application.Current.Resources["BgInactiveButton"]).ToSKColor();
        _IconPaint.ColorFilter = SKColorFilter.CreateBlendMode(((Color)Application.Current.Resources["TextInactiveButtonAndLabel"]).ToSKColor(), SKBlendMode.SrcIn);
        _TextPaint.Color = ((Color)Application.Current.Resources["TextInactiveButtonAndLabel"]).ToSKColor();
        return;
      }

      _BackgroundPaint.Color = ((Color)Application.Current.Resources["BgHintWarning"]).ToSKColor();
      _IconPaint.ColorFilter = SKColorFilter.CreateBlendMode(((Color)Application.Current.Resources["TextWarningOnBg"]).ToSKColor(), SKBlendMode.SrcIn);
      _TextPaint.Color = ((Color)Application.Current.Resources["TextWarningOnBg"]).ToSKColor();
    }
  }
}
