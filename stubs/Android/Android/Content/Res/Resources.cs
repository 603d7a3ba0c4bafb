/*
 * Stand-in for Android.Content.Res.Resources and ColorStateList of Mono.Android: the platform
 * strings the picker renderers ask for (Android.Resource.String), and a list of colours by state.
 */
using System.Collections.Generic;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        static readonly Dictionary<int, string> _strings = new Dictionary<int, string>
        {
            { Android.Resource.String.Cancel, "Cancel" },
            { Android.Resource.String.Ok, "OK" }
        };

        public string GetString(int Id) => _strings[Id];
    }

    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(int[][] States, int[] Colors)
        {
        }
    }
}
