/*
 * Part of the Xamarin.Forms Android platform stand-in: an open alert, action sheet or prompt, as
 * the platform would show it in an Android dialog. The phone host shows it and answers it: Answer
 * presses a button by its text (for a prompt, Input is what was typed), Cancel is the back key or
 * a touch outside. Either closes the dialog and hands the result to the page that is waiting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
