/*
 * Stand-in for Android.Widget.TextView, EditText and DatePicker of Mono.Android: the native text
 * field that entry and editor renderers and the password effect work on. It keeps its compound
 * drawables (by resource id), its transformation method and its gravity.
 */
using System;
using Android.Graphics.Drawables;
using Android.Text.Method;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    public class TextView : View
    {
        readonly Drawable[] _compoundDrawables = new Drawable[4];

        public TextView(Content.Context Context) : base(Context)
        {
        }

        public GravityFlags Gravity { get; set; }

        public ITransformationMethod TransformationMethod { get; set; }

        /// <summary>The resource ids of the start, top, end and bottom drawables.</summary>
        public int[] CompoundDrawableIds { get; } = new int[4];

        public Drawable[] GetCompoundDrawables() => _compoundDrawables;

        public void SetCompoundDrawablesRelativeWithIntrinsicBounds(int Start, int Top, int End, int Bottom)
        {
            var Ids = new[] { Start, Top, End, Bottom };
            for (var I = 0; I < 4; I++)
            {
                CompoundDrawableIds[I] = Ids[I];
                _compoundDrawables[I] = Ids[I] == 0 ? null : new Drawable();
            }
        }
    }

    public class EditText : TextView
    {
        public EditText(Content.Context Context) : base(Context)
        {
        }
    }

    public class DatePicker : View
    {
        public DatePicker() : base(null)
        {
        }

        public DateTime DateTime { get; set; }
    }
}
