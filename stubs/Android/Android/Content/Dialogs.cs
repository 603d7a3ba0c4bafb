/*
 * Stand-in for Android.Content.DialogButtonType and DialogClickEventArgs of Mono.Android: which
 * button of a dialog, and the click on it.
 */
using System;

namespace Android.Content
{
    public enum DialogButtonType
    {
        Negative = -2,
        Positive = -1
    }

    public class DialogClickEventArgs : EventArgs
    {
    }
}
