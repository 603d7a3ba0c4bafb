/*
 * Stand-in for Rg.Plugins.Popup's platform entry points that the Android head calls. Init has
 * nothing to set up without Android (it takes the activity as a plain object). SendBackPressed
 * gives the back key to the top popup: if there is one it is closed (unless its
 * OnBackButtonPressed handled back itself) and true is returned; if there is none the given
 * handler runs and false is returned.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Rg.Plugins.Popup.Services;

namespace Rg.Plugins.Popup
{
    [ExcludeFromCodeCoverage]
    public static class Popup
    {
        public static void Init(object Context)
        {
        }

        public static bool SendBackPressed(Action BackPressedHandler = null)
        {
            var Stack = PopupNavigation.Instance.PopupStack;

            if (Stack.Count == 0)
            {
                BackPressedHandler?.Invoke();
                return false;
            }

            if (!Stack[Stack.Count - 1].SendBackButtonPressed())
            {
                _ = PopupNavigation.Instance.PopAsync();
            }

            return true;
        }
    }
}
