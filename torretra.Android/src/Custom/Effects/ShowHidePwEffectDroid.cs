/*
 * Android effect, exported as torretra.ShowHidePwEffect, that puts an eye icon at the end of a
 * text field and toggles between masked and plain text when the icon is tapped. Attaching sets the
 * crossed-out icon and installs a touch listener, and the listener does all later work. Detaching
 * leaves both the icon and the listener in place.
 */
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ResolutionGroupName("torretra")]
[assembly: Xamarin.Forms.ExportEffect(typeof(torretra.Android.Custom.Effects.ShowHidePwEffectDroid), "ShowHidePwEffect")]

namespace torretra.Android.Custom.Effects
{
    public class ShowHidePwEffectDroid : PlatformEffect
    {
        protected override void OnAttached()
        {
            ConfigureControl();
        }

        protected override void OnDetached()
        {
        }

        void ConfigureControl()
        {
            var control = (EditText)Control;
            control.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.baseline_visibility_off_black_18dp, 0);
            control.SetOnTouchListener(new OnDrawableTouchListener());
        }

        public class OnDrawableTouchListener : Java.Lang.Object, View.IOnTouchListener
        {
            public bool OnTouch(View V, MotionEvent E)
            {
                if (V is EditText && E.Action == MotionEventActions.Up)
                {
                    EditText editText = (EditText)V;

                    // Compound drawables are ordered left, top, right, bottom, so index 2 is the
                    // icon. A touch whose X lies within the icon's width of the right edge counts
                    // as a tap on it: with width 600 and icon 54, X from 546 is accepted.
                    if (E.GetX() >= editText.Width - editText.GetCompoundDrawables()[2].Bounds.Width())
                    {
                        // A null transformation means the text is visible, so this tap masks it
                        // and restores the crossed-out icon.
                        if (editText.TransformationMethod == null)
                        {
                            editText.TransformationMethod = PasswordTransformationMethod.Instance;
                            editText.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.baseline_visibility_off_black_18dp, 0);
                        }
                        else
                        {
                            editText.TransformationMethod = null;
                            editText.SetCompoundDrawablesRelativeWithIntrinsicBounds(0, 0, Resource.Drawable.baseline_visibility_black_18dp, 0);
                        }

                        // The tap on the icon is consumed, so the field does not also treat it as
                        // an ordinary touch.
                        return true;
                    }
                }

                // Any other touch returns false, so the EditText still handles typing, focus and
                // cursor placement.
                return false;
            }
        }
    }
}
