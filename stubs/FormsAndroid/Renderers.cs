/*
 * Part of the Xamarin.Forms Android platform stand-in: the renderer and effect bases that the
 * Android head derives from. Without a screen no entry, editor or picker is drawn, so the headless
 * platform makes no other view renderers; it makes the shell's renderer (ShellRenderer) for the
 * tab bar, a picker's renderer for the dialog that the picker's focus opens (CreateDialog), and
 * gives a platform effect the native view of its element (Control: a FormsEditText for an entry or
 * editor) when it attaches.
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Widget;
using Google.Android.Material.BottomNavigation;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement OldElement, TElement NewElement)
        {
            this.OldElement = OldElement;
            this.NewElement = NewElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }

    public abstract class ViewRenderer<TView, TNativeView> : AViewGroup where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context Context) : base(Context)
        {
        }

        public TView Element { get; private set; }

        public TNativeView Control { get; }

        /// <summary>The stand-in's own: the platform hands the renderer it has made its element.</summary>
        private protected void SetElement(TView Element)
        {
            var Old = this.Element;
            this.Element = Element;
            OnElementChanged(new ElementChangedEventArgs<TView>(Old, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TView> E)
        {
        }

        protected virtual void OnElementPropertyChanged(object Sender, PropertyChangedEventArgs E)
        {
        }
    }

    /// <summary>The native text field of an entry or editor.</summary>
    public class FormsEditText : EditText
    {
        public FormsEditText(Context Context) : base(Context)
        {
        }
    }

    public class EntryRenderer : ViewRenderer<Entry, FormsEditText>
    {
        public EntryRenderer(Context Context) : base(Context)
        {
        }
    }

    public class EditorRenderer : ViewRenderer<Editor, FormsEditText>
    {
        public EditorRenderer(Context Context) : base(Context)
        {
        }
    }

    public class DatePickerRenderer : ViewRenderer<DatePicker, EditText>
    {
        public DatePickerRenderer(Context Context) : base(Context)
        {
        }

        protected virtual DatePickerDialog CreateDatePickerDialog(int Year, int Month, int Day) => new DatePickerDialog(Context, null, Year, Month, Day);

        /// <summary>The stand-in's own: the dialog a tap on the picker opens, its element handed to the renderer first.</summary>
        internal Dialog CreateDialog(DatePicker Picker)
        {
            SetElement(Picker);
            return CreateDatePickerDialog(Picker.Date.Year, Picker.Date.Month - 1, Picker.Date.Day);
        }
    }

    public class TimePickerRenderer : ViewRenderer<TimePicker, EditText>
    {
        public TimePickerRenderer(Context Context) : base(Context)
        {
        }

        protected virtual TimePickerDialog CreateTimePickerDialog(int Hours, int Minutes) => new TimePickerDialog(Context, null, Hours, Minutes, true);

        /// <summary>The stand-in's own: the dialog a tap on the picker opens, its element handed to the renderer first.</summary>
        internal Dialog CreateDialog(TimePicker Picker)
        {
            SetElement(Picker);
            return CreateTimePickerDialog(Picker.Time.Hours, Picker.Time.Minutes);
        }
    }

    /// <summary>The look of a shell item's tab bar (a BottomNavigationView), set when the shell's appearance is known.</summary>
    public interface IShellBottomNavViewAppearanceTracker : IDisposable
    {
        void SetAppearance(BottomNavigationView BottomView, IShellAppearanceElement Appearance);

        void ResetAppearance(BottomNavigationView BottomView);
    }

    public class ShellRenderer : AViewGroup
    {
        public ShellRenderer(Context Context) : base(Context)
        {
        }

        protected virtual IShellBottomNavViewAppearanceTracker CreateBottomNavViewAppearanceTracker(ShellItem ShellItem) => new ShellBottomNavViewAppearanceTracker();

        internal IShellBottomNavViewAppearanceTracker CreateTracker(ShellItem ShellItem) => CreateBottomNavViewAppearanceTracker(ShellItem);

        sealed class ShellBottomNavViewAppearanceTracker : IShellBottomNavViewAppearanceTracker
        {
            public void SetAppearance(BottomNavigationView BottomView, IShellAppearanceElement Appearance)
            {
            }

            public void ResetAppearance(BottomNavigationView BottomView)
            {
            }

            public void Dispose()
            {
            }
        }
    }

    /// <summary>An effect on the native view of its element; Container and Control are set before it attaches.</summary>
    public abstract class PlatformEffect : PlatformEffect<AViewGroup, AView>
    {
        public new AViewGroup Container { get; internal set; }

        public new AView Control { get; internal set; }
    }
}
