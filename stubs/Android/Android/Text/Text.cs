/*
 * Stand-in for Android.Text (SpannableStringBuilder, SpanTypes), Android.Text.Style.AbsoluteSizeSpan
 * and Android.Text.Method (ITransformationMethod, PasswordTransformationMethod) of Mono.Android:
 * text with styled spans, and the method that shows a password field's text as dots.
 */
using System.Collections.Generic;
using Java.Lang;

namespace Android.Text
{
    public enum SpanTypes
    {
        ExclusiveExclusive = 33
    }

    public sealed class SpannableStringBuilder : Java.Lang.Object, ICharSequence
    {
        readonly string _text;

        public SpannableStringBuilder(string Text)
        {
            _text = Text ?? string.Empty;
        }

        public SpannableStringBuilder(ICharSequence Text) : this(Text?.ToString())
        {
        }

        public int Length() => _text.Length;

        public void SetSpan(Java.Lang.Object What, int Start, int End, SpanTypes Flags)
        {
        }

        public override string ToString() => _text;
    }
}

namespace Android.Text.Style
{
    public sealed class AbsoluteSizeSpan : Java.Lang.Object
    {
        public AbsoluteSizeSpan(int Size, bool Dip)
        {
        }
    }
}

namespace Android.Text.Method
{
    public interface ITransformationMethod
    {
    }

    public sealed class PasswordTransformationMethod : Java.Lang.Object, ITransformationMethod
    {
        public static PasswordTransformationMethod Instance { get; } = new PasswordTransformationMethod();
    }
}
