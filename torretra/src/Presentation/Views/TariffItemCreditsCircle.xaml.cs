/*
 * Defines a Grid-based view, laid out in compiled XAML, that exposes three one-way bindable
 * properties: ForFree, ProviderHasPriceMultiplier and Credits. Changing Credits runs a static
 * handler that recomputes ForFree from the new text, so ForFree follows Credits unless it is set
 * directly afterwards.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TariffItemCreditsCircle : Grid
    {
        /// <summary>
        /// Starts false and is rewritten by CreditsPropertyChanged each time Credits changes.
        /// </summary>
        public static readonly BindableProperty ForFreeProperty =
            BindableProperty.Create(nameof(ForFree),
                typeof(bool),
                typeof(TariffItemCreditsCircle),
                defaultValue: false,
                BindingMode.OneWay
            );

        public static readonly BindableProperty ProviderHasPriceMultiplierProperty =
            BindableProperty.Create(nameof(ProviderHasPriceMultiplier),
                typeof(bool),
                typeof(TariffItemCreditsCircle),
                defaultValue: false,
                BindingMode.OneWay
            );

        public static readonly BindableProperty CreditsProperty =
            BindableProperty.Create(nameof(Credits),
                typeof(string),
                typeof(TariffItemCreditsCircle),
                string.Empty,
                BindingMode.OneWay,
                propertyChanged: CreditsPropertyChanged
            );

        public TariffItemCreditsCircle()
        {
            // Builds the child elements declared in the XAML.
            InitializeComponent();
        }

        public bool ForFree
        {
            get { return (bool) GetValue(ForFreeProperty); }
            set { SetValue(ForFreeProperty, value); }
        }

        public bool ProviderHasPriceMultiplier
        {
            get { return (bool) GetValue(ProviderHasPriceMultiplierProperty); }
            set { SetValue(ProviderHasPriceMultiplierProperty, value); }
        }

        public string Credits
        {
            get { return (string) GetValue(CreditsProperty); }
            set { SetValue(CreditsProperty, value); }
        }

        static void CreditsPropertyChanged(BindableObject Bindable, object OldValue, object NewValue)
        {
            // This compares object references, so the handler returns early only when the same
            // string instance is set again.
            if (NewValue == OldValue) return;
            // ForFree becomes true only for a positive integer: "12" gives true, while "0", "-3",
            // "abc", "" or null give false. A failed cast is caught and leaves ForFree unchanged.
            try
            {
                ((TariffItemCreditsCircle)Bindable).ForFree = int.TryParse((string)NewValue, out var credits) && credits > 0;
            }
            catch (Exception ) { }
        }
    }
}
