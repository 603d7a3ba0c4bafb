/*
 * Draws a round icon button on a Skia canvas and turns touches into command calls. The constructor
 * creates two paints that live as long as the control: a white circle fill and an icon-font text
 * paint. The state methods only change those paints' colours, and the touch and IsEnabled handlers
 * then invalidate the canvas so Draw repaints with the new colours. A Released touch restores the
 * default colours and then runs the bound Command.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Custom
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Icon : ContentView
    {
        /// <summary>
        /// Fill colour of the circle, changed in place by the state methods.
        /// </summary>
        private SKPaint _BgColor;
        private SKPaint _TextPaint;
        /// <summary>
        /// Set on each paint pass and only valid during that pass.
        /// </summary>
        private SKCanvas _Canvas;

        /// <summary>
        /// Defaults to false and is bound to the canvas's EnableTouchEvents, so touches arrive only
        /// after it is set to true.
        /// </summary>
        public static readonly BindableProperty EnableTouchProperty = BindableProperty.Create("EnableTouch", typeof(bool), typeof(TorretraButton), false, BindingMode.TwoWay, null, null, null, null, null);
        public bool EnableTouch
        {
            get => (bool)GetValue(EnableTouchProperty);
            set => SetValue(EnableTouchProperty, value);
        }

        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(TorretraButton), null, BindingMode.TwoWay, null, null, null, null, null);
        public ICommand Command
        {
            get => (ICommand) GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// A null command is ignored, and Execute runs only when CanExecute(null) is true.
        /// </summary>
        public static void Execute(ICommand Command)
        {
            if (Command == null) return;
            if (Command.CanExecute(null)) Command.Execute(null);
        }

        public static readonly BindableProperty CircleIconProperty = BindableProperty.Create("CircleIcon", typeof(string), typeof(Custom.Circle), String.Empty, BindingMode.TwoWay, null, null, null, null, null);
        public string CircleIcon
        {
            get => (string) GetValue(CircleIconProperty);
            set => SetValue(CircleIconProperty, value);
        }

        public Icon()
        {
            InitializeComponent();

            // Until IsEnabled changes or a touch arrives, the circle stays white rather than
            // taking the BgButtons colour.
            _BgColor = new SKPaint() { IsAntialias = true, Style = SKPaintStyle.Fill, Color = SKColors.White };
            _TextPaint = new SKPaint()
            {
                Style = SKPaintStyle.Fill,
                Typeface = GetTypeface("torretra_iconfont.ttf"),
                TextSize = 20,
                IsAntialias = true,
                Color = ((Color) Application.Current.Resources["TextIcons"]).ToSKColor()
            };
        }

        /// <summary>
        /// Loads the font from the embedded resource "torretra.Resources.Fonts.icon." plus the file
        /// name, and returns null when no such resource exists.
        /// </summary>
        public static SKTypeface GetTypeface(string FullFontName)
        {
            Stream Stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("torretra.Resources.Fonts.icon." + FullFontName);
            return Stream != null ? SKTypeface.FromStream(Stream) : null;
        }

        private void Draw(object Sender, SKPaintSurfaceEventArgs E)
        {
            _Canvas = E.Surface.Canvas;
            _Canvas.Clear();

            using (SKPaint ShadowPaint = new SKPaint())
            {
                SKColor ShadowColor = SKColors.DarkGray;
                ShadowPaint.IsDither = true;
                ShadowPaint.IsAntialias = true;
                ShadowPaint.Color = ShadowColor;
                // Offset 0,0 with blur 5 draws only a soft halo; the filled circle drawn next
                // covers its centre, so just the edge shows.
                ShadowPaint.ImageFilter = SKImageFilter.CreateDropShadowOnly(0, 0, 5, 5, ShadowColor);

                int MinSize = Math.Min(E.Info.Height, E.Info.Width);
                // The circle fills 80% of the shorter side: on a 100x200 surface MinSize is 100
                // and the radius is 40.
                float CurrentRadius = MinSize / 2f * 0.8f;
                _Canvas.DrawCircle(E.Info.Width / 2f, E.Info.Height / 2f, CurrentRadius, ShadowPaint);
                _Canvas.DrawCircle(E.Info.Width / 2f, E.Info.Height / 2f, CurrentRadius, _BgColor);

                SKPath CircleTextPath = _TextPaint.GetTextPath(CircleIcon, 0, 0);
                // The scale is worked out from the current text size, so repeated draws settle
                // rather than grow: a glyph 20 wide on a 100-pixel side gives 3.5, taking size 20
                // to 70; on the next pass the glyph is about 70 wide and the scale is 1.
                float ScaleTextSize = MinSize / CircleTextPath.Bounds.Width * 0.7f;
                if (ScaleTextSize > 0 && !float.IsInfinity(ScaleTextSize)) _TextPaint.TextSize *= ScaleTextSize;
                // The path is measured again at the new size so that centring uses the scaled
                // bounds.
                CircleTextPath = _TextPaint.GetTextPath(CircleIcon, 0, 0);
                // The glyph's bounds midpoint is subtracted from the surface centre so the glyph
                // itself, not its baseline origin, sits at the middle.
                float CircleTextCenterY = E.Info.Height / 2f - CircleTextPath.Bounds.MidY;
                float CircleTextCenterX = E.Info.Width / 2f - CircleTextPath.Bounds.MidX;
                _Canvas.DrawText(CircleIcon, CircleTextCenterX, CircleTextCenterY, _TextPaint);
            }
        }

        #region EnableHandler

        protected override void OnPropertyChanged(string PropertyName = null)
        {
            base.OnPropertyChanged(PropertyName);
            if (string.IsNullOrEmpty(PropertyName)) return;
            
            // Any property name containing "IsEnabled" switches between the default and disabled
            // colours.
            if (!PropertyName.Contains("IsEnabled")) return;
            if (IsEnabled) SetDefaultState();
            else SetDisabledState();
            
            CanvasView.InvalidateSurface();
        }

        #endregion

        private void CanvasView_OnTouch(object Sender, SKTouchEventArgs E)
        {
            switch (E.ActionType)
            {
                case SKTouchAction.Pressed:
                    SetPressedState();
                    break;

                case SKTouchAction.Released:
                    SetDefaultState();
                    Execute(Command);
                    break;

                case SKTouchAction.Cancelled:
                case SKTouchAction.Exited:
                    SetDefaultState();
                    break;
            }

            // Marking the event handled keeps the canvas receiving the rest of the gesture,
            // including the Released event that runs the command.
            E.Handled = true;
            CanvasView.InvalidateSurface();
        }

        private void SetPressedState()
        {
            _TextPaint.Color = ((Color)Application.Current.Resources["TextPressedButton"]).ToSKColor();
            _BgColor.Color = ((Color)Application.Current.Resources["BgPressedButton"]).ToSKColor();
        }

        private void SetDefaultState()
        {
            _BgColor.Color = ((Color)Application.Current.Resources["BgButtons"]).ToSKColor();
            _TextPaint.Color = ((Color)Application.Current.Resources["TextIcons"]).ToSKColor();
        }

        private void SetDisabledState()
        {
            _BgColor.Color = ((Color)Application.Current.Resources["BgInactiveButton"]).ToSKColor();
            _TextPaint.Color = ((Color)Application.Current.Resources["TextInactiveIcons"]).ToSKColor();
        }
    }
}
