/*
 * Stand-in for Java.Util.Locale of Mono.Android: the phone's language setting, which is the
 * current culture of this process (en_US when it has none), written as Java writes it: "de_CH".
 */
using System.Globalization;

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        readonly string _name;

        Locale(string Name)
        {
            _name = Name;
        }

        public static Locale Default
        {
            get
            {
                var Name = CultureInfo.CurrentCulture.Name;
                return new Locale(string.IsNullOrEmpty(Name) ? "en_US" : Name.Replace('-', '_'));
            }
        }

        public override string ToString() => _name;
    }
}
