/*
 * Stand-in for Android.App.Dialog, AlertDialog, DatePickerDialog and TimePickerDialog of
 * Mono.Android, which the Android head's picker renderers make. No renderer runs without a screen, so nothing shows them: they keep
 * what they are given.
 */
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        public Dialog(Context Context)
        {
            this.Context = Context;
        }

        public Context Context { get; }

        public Dictionary<int, string> Buttons { get; } = new Dictionary<int, string>();

        public bool CanceledOnTouchOutside { get; private set; }

        public void SetButton(int WhichButton, string Text, EventHandler<DialogClickEventArgs> Handler)
        {
            Buttons[WhichButton] = Text;
        }

        public void SetCanceledOnTouchOutside(bool Cancel)
        {
            CanceledOnTouchOutside = Cancel;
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
            DatePicker = new Widget.DatePicker { DateTime = new DateTime(Year, MonthOfYear + 1, DayOfMonth) };
        }

        public Widget.DatePicker DatePicker { get; }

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
        public TimePickerDialog(Context Context, EventHandler<TimeSetEventArgs> CallBack, int HourOfDay, int Minute, bool Is24HourView) : base(Context)
        {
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
