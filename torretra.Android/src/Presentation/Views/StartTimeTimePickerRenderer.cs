/*
 * Replaces the default time dialog for StartTimeTimePicker with a 24-hour dialog that closes when
 * tapped outside. OK passes the positive click back to the dialog, so its time-set callback writes
 * hour and minute, with zero seconds, into the tracked Forms TimePicker and clears its focus flag.
 * It then sends "StartTimeSelected" and unfocuses the picker. Cancel only unfocuses it.
 * OnElementChanged keeps _TimePicker on the current element for these callbacks.
 */
using System;
using Android.App;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AlertDialog = Android.App.AlertDialog;
using TimePicker = Xamarin.Forms.TimePicker;

[assembly: Xamarin.Forms.ExportRenderer(typeof(torretra.Presentation.Views.StartTimeTimePicker), typeof(torretra.Android.Presentation.Views.StartTimeTimePickerRenderer))]

namespace torretra.Android.Presentation.Views {
    public class StartTimeTimePickerRenderer : TimePickerRenderer {
        private TimePickerDialog? _TimePickerDialog;

        private TimePicker? _TimePicker;

        public StartTimeTimePickerRenderer(Context Context) : base(Context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<TimePicker> E) {
            base.OnElementChanged(E);

            if (E.OldElement != null) {
                _TimePicker = null;
            }

            if (E.NewElement != null) {
                _TimePicker = E.NewElement;
            }
        }

        protected override TimePickerDialog CreateTimePickerDialog(int Hours, int Minutes) {
            _TimePickerDialog = new TimePickerDialog(Context, (O, Args) => {
                // Example: hour 9 and minute 5 from the dialog become the TimeSpan 09:05:00.
                _TimePicker.Time = new TimeSpan(Args.HourOfDay, Args.Minute, 0);
                ((IElementController) _TimePicker).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            }, Hours, Minutes, true);

            _TimePickerDialog.SetButton((int) DialogButtonType.Positive, Context.Resources.GetString(global::Android.Resource.String.Ok), OnDone);
            _TimePickerDialog.SetButton((int) DialogButtonType.Negative, Context.Resources.GetString(global::Android.Resource.String.Cancel), OnCancel);
            _TimePickerDialog.SetCanceledOnTouchOutside(true);
            return _TimePickerDialog;
        }

        private void OnCancel(object? Sender, DialogClickEventArgs E) {
            _TimePicker.Unfocus();
        }

        private void OnDone(object? Sender, DialogClickEventArgs E) {
            // Forwarding the click lets the callback above apply the selected time before the
            // message is sent.
            _TimePickerDialog?.OnClick(_TimePickerDialog, (int) DialogButtonType.Positive);
            MessagingCenter.Send("iOS", "StartTimeSelected");
            _TimePicker.Unfocus();
        }
    }
}
