/*
 * A start-day chooser that publishes the user's choice through two-way bindable properties:
 * SelectedDay says which option was picked and StartDay holds the chosen date. Tapping a suggested
 * item takes its date from SuggestedDates by position. Tapping the other-day option opens
 * DayPicker, and a picked date becomes the Another selection with its text shown in
 * SelectAnotherDayLabel. While the panel is loaded, a "StartDaySelected" message applies
 * DayPicker's current date in the same way.
 */
using torretra.Services.Localization.Resx;
using torretra.Presentation.ViewModels;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartDatePanel : Grid
    {
        /// <summary>
        /// Two-way by default, so a bound view model receives every selection the panel makes; the
        /// default Days.None means no option has been chosen.
        /// </summary>
        public static readonly BindableProperty SelectedDayProperty = BindableProperty.Create(propertyName: nameof(SelectedDay), returnType: typeof(Days), declaringType: typeof(StartDatePanel), defaultValue: Days.None, defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty StartDayProperty = BindableProperty.Create(propertyName: nameof(StartDay), returnType: typeof(DateTimeOffset), declaringType: typeof(StartDatePanel), defaultValue: null, defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty SuggestedDatesProperty = BindableProperty.Create(propertyName: nameof(SuggestedDates), returnType: typeof(List<Framework.Json.Models.SuggestedDate>), declaringType: typeof(StartDatePanel), defaultValue: new List<Framework.Json.Models.SuggestedDate>(), defaultBindingMode: BindingMode.TwoWay);

        public Days SelectedDay
        {
            get { return (Days)GetValue(SelectedDayProperty); }
            set { SetValue(SelectedDayProperty, value); }
        }

        public DateTimeOffset StartDay
        {
            get { return (DateTimeOffset)GetValue(StartDayProperty); }
            set { SetValue(StartDayProperty, value); }
        }

        public List<Framework.Json.Models.SuggestedDate> SuggestedDates
        {
            get { return (List<Framework.Json.Models.SuggestedDate>)GetValue(SuggestedDatesProperty); }
            set
            {
                SetValue(SuggestedDatesProperty, value);
            }
        }

        public StartDatePanel()
        {
            InitializeComponent();
        }

        private void LifecycleEffect_OnLoaded(object Sender, EventArgs E)
        {
            // The message payload is ignored. Whenever the message arrives, the date already shown
            // in DayPicker is applied as an Another selection, matching DayPicker_OnDaySelected.
            MessagingCenter.Subscribe<string>(this, "StartDaySelected", PlatformSender =>
            {
                SelectedDay = Days.Another;
                StartDay = DayPicker.Date;
                SelectAnotherDayLabel.Text = DayPicker.Date.ToString("d", Localized.Is_Default_Language.Contains("True") ? new System.Globalization.CultureInfo("en") : Localized.Culture);
            });
        }

        private void LifecycleEffect_OnUnloaded(object Sender, EventArgs E)
        {
            // Drops the subscription made on load, so messages no longer update this panel after
            // it is unloaded.
            MessagingCenter.Unsubscribe<string>(this, "StartDaySelected");
            MessagingCenter.Unsubscribe<string>(this, "StartTimeSelected");
        }

        private void OnAnotherDayTapped(object Sender, EventArgs E)
        {
            // Focusing DayPicker lets the user pick a date, and the result arrives through
            // DayPicker_OnDaySelected.
            DayPicker.Focus();
        }

        private void OnDayTapped(object Sender, EventArgs E)
        {
            try
            {
                var day = (Days)((TappedEventArgs)E).Parameter;
                // The tap parameter's integer value is the list index, so a value of 1 selects the
                // second suggested date. A parameter that is not a Days value, or an index out of
                // range, throws, and the empty catch leaves both properties unchanged.
                var selectedSuggestedDate = SuggestedDates.ElementAt((int)day);

                SelectedDay = day;
                StartDay = selectedSuggestedDate.Date;
            }
            catch (Exception)
            {
            }
        }

        private void DayPicker_OnDaySelected(object Sender, DateChangedEventArgs E)
        {
            SelectedDay = Days.Another;
            StartDay = E.NewDate;
            // Uses the short-date pattern "d", formatted with the "en" culture when
            // Is_Default_Language contains "True" and with Localized.Culture otherwise.
            SelectAnotherDayLabel.Text = E.NewDate.ToString("d", Localized.Is_Default_Language.Contains("True") ? new System.Globalization.CultureInfo("en") : Localized.Culture);
        }
    }
}
