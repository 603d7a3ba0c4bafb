/*
 * Reads and changes the culture the app uses for localization.
 */
using System.Globalization;

namespace torretra.Framework.Localization
{
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();
        void SetLocale(CultureInfo CultureInfo);
    }
}
