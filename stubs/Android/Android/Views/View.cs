/*
 * Stand-in for Android.Views.View, ViewGroup, MotionEvent, GravityFlags, IMenu and IMenuItem of
 * Mono.Android: the native views that renderers and platform effects work on. No screen stands
 * behind them: they keep their background and gravity.
 */
using System;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Java.Lang;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public View(Content.Context Context)
        {
            this.Context = Context;
        }

        public Content.Context Context { get; }

        public Drawable Background { get; set; }

        public int Width { get; set; }

        public void SetBackgroundColor(Graphics.Color Color)
        {
            Background = new ColorDrawable(Color);
        }

        public void SetPadding(int Left, int Top, int Right, int Bottom)
        {
        }

        public void SetOnTouchListener(IOnTouchListener Listener)
        {
        }

        public interface IOnTouchListener
        {
            bool OnTouch(View V, MotionEvent E);
        }
    }

    public class ViewGroup : View
    {
        public ViewGroup(Content.Context Context) : base(Context)
        {
        }
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        public MotionEventActions Action { get; set; }

        public float X { get; set; }

        public float GetX() => X;
    }

    [Flags]
    public enum GravityFlags
    {
        Bottom = 0x50
    }

    public interface IMenu
    {
        int Size();

        IMenuItem GetItem(int Index);
    }

    public interface IMenuItem
    {
        bool IsChecked { get; }

        ICharSequence TitleFormatted { get; }

        IMenuItem SetTitle(ICharSequence Title);

        IMenuItem SetIcon(int IconRes);

        IMenuItem SetIconTintList(ColorStateList Tint);
    }
}
