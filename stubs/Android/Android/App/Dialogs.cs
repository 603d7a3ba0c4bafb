/*
 * Stand-in for Android.App.Dialog, AlertDialog, DatePickerDialog and TimePickerDialog of
 * Mono.Android, which the Android head's picker renderers make. They keep what they are given;
 * the headless Xamarin.Forms platform shows a picker's dialog and hands it the touches on its
 * buttons (Click, the stand-in's own).
 */
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        readonly Dictionary<int, EventHandler<DialogClickEventArgs>> _handlers = new Dictionary<int, EventHandler<DialogClickEventArgs>>();

        public Dialog(Context Context)
        {
        }

        public Dictionary<int, string> Buttons { get; } = new Dictionary<int, string>();

        public void SetButton(int WhichButton, string Text, EventHandler<DialogClickEventArgs> Handler)
        {
            Buttons[WhichButton] = Text;
            _handlers[WhichButton] = Handler;
        }

        public void SetCanceledOnTouchOutside(bool Cancel)
        {
        }

        /// <summary>The stand-in's own: a touch on the button; its listener gets the click.</summary>
        public virtual void Click(int WhichButton)
        {
            if (_handlers.TryGetValue(WhichButton, out var Handler))
                Handler?.Invoke(this, new DialogClickEventArgs());
        }
    }

    public class AlertDialog : Dialog
    {
        public AlertDialog(Context Context) : base(Context)
        {
        }
    }

    public class DatePickerDialog : Dialog
    {
        public DatePickerDialog(Context Context, EventHandler<DateSetEventArgs> CallBack, int Year, int MonthOfYear, int DayOfMonth) : base(Context)
        {
            DatePicker = new Widget.DatePicker();
            UpdateDate(Year, MonthOfYear, DayOfMonth);
        }

        public Widget.DatePicker DatePicker { get; }

        public void UpdateDate(int Year, int MonthOfYear, int DayOfMonth)
        {
            DatePicker.DateTime = new DateTime(Year, MonthOfYear + 1, DayOfMonth);
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(int Year, int MonthOfYear, int DayOfMonth)
            {
                Date = new DateTime(Year, MonthOfYear + 1, DayOfMonth);
            }

            public DateTime Date { get; }
        }
    }

    public class TimePickerDialog : Dialog
    {
        readonly EventHandler<TimeSetEventArgs> _callBack;
        int _hourOfDay, _minute;

        public TimePickerDialog(Context Context, EventHandler<TimeSetEventArgs> CallBack, int HourOfDay, int Minute, bool Is24HourView) : base(Context)
        {
            _callBack = CallBack;
            UpdateTime(HourOfDay, Minute);
        }

        public void UpdateTime(int HourOfDay, int MinuteOfHour)
        {
            _hourOfDay = HourOfDay;
            _minute = MinuteOfHour;
        }

        /// <summary>The positive button reports the time set.</summary>
        public void OnClick(Dialog Dialog, int Which)
        {
            if (Which == (int)DialogButtonType.Positive)
                _callBack?.Invoke(this, new TimeSetEventArgs(_hourOfDay, _minute));
        }

        /// <summary>Once shown, the dialog takes the touches on its positive button itself and reports the time set, whatever listener that button was given.</summary>
        public override void Click(int WhichButton)
        {
            if (WhichButton == (int)DialogButtonType.Positive)
                OnClick(this, WhichButton);
            else
                base.Click(WhichButton);
        }

        public class TimeSetEventArgs : EventArgs
        {
            public TimeSetEventArgs(int HourOfDay, int Minute)
            {
                this.HourOfDay = HourOfDay;
                this.Minute = Minute;
            }

            public int HourOfDay { get; }

            public int Minute { get; }
        }
    }
}
