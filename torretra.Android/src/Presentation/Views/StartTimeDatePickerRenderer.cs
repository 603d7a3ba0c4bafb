/*
 * Replaces the default date dialog for StartTimeDatePicker. OK writes the chosen date into the
 * tracked Forms DatePicker, sends "StartDaySelected" with "iOS" as the sender, and unfocuses the
 * picker; Cancel only unfocuses it. OnElementChanged keeps _DatePicker pointing at the current
 * element, which every dialog callback dereferences.
 */
using Android.App;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(torretra.Presentation.Views.StartTimeDatePicker), typeof(torretra.Android.Presentation.Views.StartTimeDatePickerRenderer))]

namespace torretra.Android.Presentation.Views {
    public class StartTimeDatePickerRenderer : DatePickerRenderer {
        private DatePickerDialog? _DatePickerDialog;
        private DatePicker? _DatePicker;

        public StartTimeDatePickerRenderer(Context Context) : base(Context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> E) {
            base.OnElementChanged(E);

            if (E.OldElement != null) {
                _DatePicker = null;
            }

            if (E.NewElement != null) {
                _DatePicker = E.NewElement;
            }
        }

        protected override DatePickerDialog CreateDatePickerDialog(int Year, int Month, int Day) {
            // The date-set callback writes the date and clears the element's focus flag through
            // the renderer path.
            _DatePickerDialog = new DatePickerDialog(Context, (O, Args) => {
                _DatePicker.Date = Args.Date;
                ((IElementController) _DatePicker).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            }, Year, Month, Day);

            // The OK and Cancel buttons use the platform's own localized labels, with this
            // renderer's handlers attached.
            _DatePickerDialog.SetButton((int) DialogButtonType.Positive, Context.Resources.GetString(global::Android.Resource.String.Ok), OnDone);
            _DatePickerDialog.SetButton((int) DialogButtonType.Negative, Context.Resources.GetString(global::Android.Resource.String.Cancel), OnCancel);

            return _DatePickerDialog;
        }

        private void OnCancel(object? Sender, DialogClickEventArgs E) {
            _DatePicker.Unfocus();
        }

        private void OnDone(object? Sender, DialogClickEventArgs E) {
            // Reads the date directly from the dialog's DatePicker. This cast needs Sender to be
            // the DatePickerDialog.
            _DatePicker.Date = ((DatePickerDialog) Sender).DatePicker.DateTime;
            MessagingCenter.Send("iOS", "StartDaySelected");
            _DatePicker.Unfocus();
        }
    }
}
