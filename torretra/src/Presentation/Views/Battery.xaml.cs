/*
 * Draws a battery gauge. Setting the bindable Step value runs StepPropertyChanged, which first
 * calls GetStepColor to choose a fill colour, a five-entry on/off pattern and an image tint. It
 * then applies that colour and visibility to each child of Steps, in order. The pattern and colour
 * are kept in static fields, so every Battery instance shares them and each change overwrites the
 * values left by the previous one.
 */
using FFImageLoading.Transformations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Battery : Grid
    {
        private const string HEX_COLOR_BLACK = "#000000";
        private const string HEX_COLOR_RED = "#FF1515";
        private const string HEX_COLOR_ORANGE = "#FD9900";
        private const string HEX_COLOR_GREEN = "#64BC26";

        public static readonly BindableProperty StepProperty =
            BindableProperty.Create(nameof(Step), typeof(int),
                typeof(Battery), -1, BindingMode.OneWay, null, StepPropertyChanged);

        public int Step
        {
            get { return (int)GetValue(StepProperty); }
            set { SetValue(StepProperty, value); }
        }

        /// <summary>
        /// One flag per segment, where 1 shows it. The loop reads one entry per child of Steps by
        /// position, so Steps must hold no more than five children.
        /// </summary>
        private static int[] _chargingState = new int[5];
        private static Color _chargingStateColor;

        public Battery()
        {
            InitializeComponent();
        }

        private static void StepPropertyChanged(BindableObject Bindable, object OldValue, object NewValue)
        {
            var battery = (Battery)Bindable;
            // Must run before the loop, since the loop reads the shared fields this call sets.
            GetStepColor(battery, (int)NewValue);

            var i = 0;
            foreach (var child in battery.Steps.Children)
            {
                child.BackgroundColor = _chargingStateColor;
                child.IsVisible = _chargingState[i] == 1;

                i++;
            }
        }

        private static void GetStepColor(Battery Battery, int Step)
        {
            // Negative values, such as the default -1, hide every segment and leave the tint and
            // fill colour as they were.
            if (Step < 0) {

                _chargingState = new int[5];
                return;

            }

            // Each band of 20 lights one more segment. For example, Step 45 fails the <20 and <40
            // tests and hits <60, giving orange with the first two segments shown. Below 20 no
            // segment shows and the image turns red, while the fill colour keeps its earlier
            // value.
            if (Step < 20) {

                _chargingState = new int[5];

                SetTintColor(Battery, HEX_COLOR_RED);

            } else if (Step < 40) {

                _chargingStateColor = Color.FromHex(HEX_COLOR_RED);
                SetTintColor(Battery, HEX_COLOR_BLACK);

                _chargingState = new[]
                {
                    1, 0, 0, 0, 0
                };

            } else if (Step < 60) {

                _chargingStateColor = Color.FromHex(HEX_COLOR_ORANGE);
                SetTintColor(Battery, HEX_COLOR_BLACK);

                _chargingState = new[]
                {
                    1, 1, 0, 0, 0
                };

            } else if (Step < 80) {

                _chargingStateColor = Color.FromHex(HEX_COLOR_GREEN);
                SetTintColor(Battery, HEX_COLOR_BLACK);

                _chargingState = new[]
                {
                    1, 1, 1, 0, 0
                };

            } else if (Step < 100) {

                _chargingStateColor = Color.FromHex(HEX_COLOR_GREEN);
                SetTintColor(Battery, HEX_COLOR_BLACK);

                _chargingState = new[]
                {
                    1, 1, 1, 1, 0
                };

            } else {

                // 100 and above, with no upper bound, lights all five segments.
                _chargingStateColor = Color.FromHex(HEX_COLOR_GREEN);
                SetTintColor(Battery, HEX_COLOR_BLACK);

                _chargingState = new[]
                {
                    1, 1, 1, 1, 1
                };

            }
        }

        private static void SetTintColor(Battery Battery, string HexColor) {
            // Adds a solid-colour tint to the image's transformations, then reloads the image so
            // the tint takes effect.
            Battery.BatteryImage.Transformations.Add(new TintTransformation {
                HexColor = HexColor,
                EnableSolidColor = true
            });

            Battery.BatteryImage.ReloadImage();
        }
    }
}
