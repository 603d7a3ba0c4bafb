/*
 * Presents one tariff entry as a Grid whose display values are exposed as bindable properties.
 * Each property is backed by a static BindableProperty field and is read or written through
 * GetValue and SetValue. All of them use OneWay binding by default, so values flow from a bound
 * source into the control and are not pushed back. The XAML layout is compiled and loaded in the
 * constructor.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TariffItem : Grid
    {
        /// <summary>
        /// Defaults to true, so an item with nothing bound counts as affordable; every other
        /// boolean here defaults to false.
        /// </summary>
        public static readonly BindableProperty AffordableProperty = BindableProperty.Create(nameof(Affordable), typeof(bool), typeof(TariffItem), true, BindingMode.OneWay);
        public bool Affordable
        {
            get => (bool)GetValue(AffordableProperty);
            set => SetValue(AffordableProperty, value);
        }

        public static readonly BindableProperty ProviderHasPriceMultiplierProperty = BindableProperty.Create(nameof(ProviderHasPriceMultiplier), typeof(bool), typeof(TariffItem), false, BindingMode.OneWay);
        public bool ProviderHasPriceMultiplier
        {
            get => (bool)GetValue(ProviderHasPriceMultiplierProperty);
            set => SetValue(ProviderHasPriceMultiplierProperty, value);
        }

        /// <summary>
        /// Text properties default to an empty string rather than null, so an item with nothing
        /// bound holds empty text.
        /// </summary>
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type), typeof(string), typeof(TariffItem), string.Empty, BindingMode.OneWay);
        public string Type
        {
            get => (string)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        public static readonly BindableProperty NameProperty = BindableProperty.Create(nameof(Name), typeof(string), typeof(TariffItem), string.Empty, BindingMode.OneWay);
        public string Name
        {
            get => (string)GetValue(NameProperty);
            set => SetValue(NameProperty, value);
        }

        public static readonly BindableProperty AvailabilityTextProperty = BindableProperty.Create(nameof(AvailabilityText), typeof(string), typeof(TariffItem), string.Empty, BindingMode.OneWay);
        public string AvailabilityText
        {
            get => (string)GetValue(AvailabilityTextProperty);
            set => SetValue(AvailabilityTextProperty, value);
        }

        /// <summary>
        /// Credits is held as a string, not a number, so any formatting of the amount happens
        /// before it is bound here.
        /// </summary>
        public static readonly BindableProperty CreditsProperty = BindableProperty.Create(nameof(Credits), typeof(string), typeof(TariffItem), string.Empty, BindingMode.OneWay);
        public string Credits
        {
            get => (string)GetValue(CreditsProperty);
            set => SetValue(CreditsProperty, value);
        }

        public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(TariffItem), false, BindingMode.OneWay);
        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        public static readonly BindableProperty ShowCirclesProperty = BindableProperty.Create(nameof(ShowCircles), typeof(bool), typeof(TariffItem), false, BindingMode.OneWay);
        public bool ShowCircles
        {
            get => (bool)GetValue(ShowCirclesProperty);
            set => SetValue(ShowCirclesProperty, value);
        }
        /// <summary>
        /// InitializeComponent must run before the child elements declared in the XAML exist;
        /// without it the grid has no content.
        /// </summary>
        public TariffItem()
        {
            InitializeComponent();
        }
    }
}
