/*
 * A grid control that lets the user pick a start time, either from a list of suggested times or
 * from a time picker. The result goes out through the two-way bindable properties SelectedTime and
 * StartTime. Tapping a suggestion uses the tap parameter both as the Times value and as the index
 * into Time. The picker path sets SelectedTime to Another and shows the picked time in a label.
 * That path is reached by a picker property change, or by a "StartTimeSelected" message that is
 * only subscribed while the control is loaded.
 */
using torretra.Services.Localization.Resx;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Timers;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartTimePanel : Grid
    {
        public static readonly BindableProperty SelectedTimeProperty = BindableProperty.Create("SelectedTime", typeof(Times), typeof(StartTimePanel), Times.None, BindingMode.TwoWay);
        public static readonly BindableProperty StartTimeProperty = BindableProperty.Create("StartTime", typeof(TimeSpan), typeof(StartTimePanel), null, BindingMode.TwoWay);
        public static readonly BindableProperty TimeProperty = BindableProperty.Create("Time", typeof(List<Framework.Json.Models.SuggestedTime>), typeof(StartTimePanel), new List<Framework.Json.Models.SuggestedTime>(), BindingMode.TwoWay);

        public Times SelectedTime
        {
            get => (Times)GetValue(SelectedTimeProperty);
            set => SetValue(SelectedTimeProperty, value);
        }

        public TimeSpan StartTime
        {
            get => (TimeSpan)GetValue(StartTimeProperty);
            set => SetValue(StartTimeProperty, value);
        }

        public List<Framework.Json.Models.SuggestedTime> Time
        {
            get => (List<Framework.Json.Models.SuggestedTime>)GetValue(TimeProperty);
            set => SetValue(TimeProperty, value);
        }

        public StartTimePanel()
        {
            InitializeComponent();
        }

        private void LifecycleEffect_OnLoaded(object Sender, EventArgs E)
        {
            // The message payload is ignored, and the handler reads whatever time the picker holds
            // when the message arrives.
            MessagingCenter.Subscribe<string>(this, "StartTimeSelected", _ =>
            {
                SelectedTime = Times.Another;
                // The format shows hours and minutes as two digits each, so 9 hours 5 minutes
                // shows as 09:05.
                SelectAnotherTimeLabel.Text = TimePicker.Time.ToString(@"hh\:mm", Localized.Culture);
                StartTime = TimePicker.Time;
            });
        }

        private void LifecycleEffect_OnUnloaded(object Sender, EventArgs E)
        {
            MessagingCenter.Unsubscribe<string>(this, "StartTimeSelected");
        }

        private void OnTimeTapped(object Sender, EventArgs E)
        {
            try
            {
                // The parameter's integer value must equal the index of its suggestion, so a value
                // of 1 picks the second entry. A wrong parameter type or an out-of-range index
                // throws before either property is set, so both keep their previous values.
                var time = (Times) ((TappedEventArgs) E).Parameter;
                var selectedSuggestedTime = this.Time.ElementAt((Int32) time);

                SelectedTime = time;
                StartTime = selectedSuggestedTime.Time;
            }
            catch (Exception)
            {
                // ignored
            }
        }
        
        private void OnAnotherTimeTapped(object Sender, EventArgs E)
        {
            // Clearing focus first lets the following Focus call take effect even when the picker
            // already has focus.
            TimePicker.Unfocus();
            TimePicker.Focus();
        }

        private void TimePicker_OnTimeSelected(object Sender, PropertyChangedEventArgs E)
        {
            // Other property notifications from the picker are ignored. Only a change to its Time
            // property counts as a selection.
            if (E.PropertyName != nameof(StartTimeTimePicker.Time))
            {
                return;
            }
            
            SelectedTime = Times.Another;
            StartTime = TimePicker.Time;
            SelectAnotherTimeLabel.Text = TimePicker.Time.ToString(@"hh\:mm", Localized.Culture);
        }
    }
}
