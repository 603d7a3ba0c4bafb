/*
 * Part of the Xamarin.Forms Android platform stand-in: an open alert, action sheet or prompt, as
 * the platform would show it in an Android dialog, or a picker's time or date dialog. The phone
 * host shows it and answers it: Answer presses a button by its text (for a prompt, Input is what
 * was typed; for a picker's dialog, the time or date set in it), Cancel is the back key or a touch
 * outside. Either closes the dialog and hands the result to the page that is waiting, or the
 * button's click to the picker's dialog.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public sealed class PlatformDialog
    {
        readonly Action<string> _answer;
        readonly Action _cancel;

        internal PlatformDialog(AlertArguments Arguments)
        {
            Title = Arguments.Title;
            Message = Arguments.Message;
            Buttons = new[] { Arguments.Accept, Arguments.Cancel }.Where(Button => Button != null).ToList();
            _answer = Button => Arguments.SetResult(Button == Arguments.Accept);
            _cancel = () => Arguments.SetResult(false);
        }

        internal PlatformDialog(ActionSheetArguments Arguments)
        {
            Title = Arguments.Title;
            Buttons = new[] { Arguments.Destruction }.Concat(Arguments.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { Arguments.Cancel })
                .Where(Button => Button != null).ToList();
            _answer = Arguments.SetResult;
            _cancel = () => Arguments.SetResult(Arguments.Cancel);
        }

        internal PlatformDialog(PromptArguments Arguments)
        {
            Title = Arguments.Title;
            Message = Arguments.Message;
            Placeholder = Arguments.Placeholder;
            Input = Arguments.InitialValue;
            IsPrompt = true;
            Buttons = new[] { Arguments.Accept, Arguments.Cancel }.Where(Button => Button != null).ToList();
            _answer = Button => Arguments.SetResult(Button == Arguments.Accept ? Input : null);
            _cancel = () => Arguments.SetResult(null);
        }

        /// <summary>A picker's dialog: Input is its time (HH:mm) or date (yyyy-MM-dd); a button sets it into the dialog and clicks there, and the picker loses the focus.</summary>
        internal PlatformDialog(View Picker, global::Android.App.Dialog Dialog)
        {
            this.Picker = Picker;
            IsPrompt = true;
            Title = Picker is TimePicker ? "Time" : "Date";
            Placeholder = Picker is TimePicker ? "HH:mm" : "yyyy-MM-dd";
            Input = (Picker is TimePicker Time ? DateTime.Today.Add(Time.Time) : ((DatePicker)Picker).Date).ToString(Placeholder, CultureInfo.InvariantCulture);
            Buttons = Dialog.Buttons.Values.ToList();
            _answer = Button =>
            {
                var Which = Dialog.Buttons.First(Item => Item.Value == Button).Key;
                if (Which == (int)DialogButtonType.Positive)
                {
                    if (!DateTime.TryParseExact(Input, Placeholder, CultureInfo.InvariantCulture, DateTimeStyles.None, out var Value))
                    {
                        Platform.Open(this);
                        throw new FormatException("\"" + Input + "\" is not a " + Title.ToLowerInvariant() + " (" + Placeholder + ").");
                    }
                    (Dialog as global::Android.App.TimePickerDialog)?.UpdateTime(Value.Hour, Value.Minute);
                    (Dialog as global::Android.App.DatePickerDialog)?.UpdateDate(Value.Year, Value.Month - 1, Value.Day);
                }
                Dialog.Click(Which);
                _cancel();
            };
            _cancel = () => ((IElementController)Picker).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
        }

        /// <summary>The picker whose dialog this is, else null.</summary>
        internal View Picker { get; }

        public string Title { get; }

        public string Message { get; }

        public IReadOnlyList<string> Buttons { get; }

        public bool IsPrompt { get; }

        public string Placeholder { get; }

        /// <summary>The prompt's text field.</summary>
        public string Input { get; set; }

        public void Answer(string Button)
        {
            Platform.Close(this);
            _answer(Button);
        }

        public void Cancel()
        {
            Platform.Close(this);
            _cancel();
        }
    }
}
