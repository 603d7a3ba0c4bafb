using Java.Util;
using torretra.Framework.Localization;
using System;
using System.Globalization;
using Thread = System.Threading.Thread;

namespace torretra.Android.Localization
{
    public class LocalizeDroid : ILocalize
    {
        public void SetLocale(System.Globalization.CultureInfo CultureInfo)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo;
        }

        public System.Globalization.CultureInfo GetCurrentCultureInfo()
        {
            Locale androidLocale = Java.Util.Locale.Default;
            string netLanguage = AndroidToDotnetLanguage(androidLocale.ToString().Replace("_", "-"));

            try
            {
                return new CultureInfo(netLanguage);
            }
            catch (System.Globalization.CultureNotFoundException)
            {
                try
                {
                    return new CultureInfo(ToDotnetFallbackLanguage(new PlatformCulture(netLanguage)));
                }
                catch (System.Globalization.CultureNotFoundException)
                {
                    return new CultureInfo("en");
                }
            }
        }

        string AndroidToDotnetLanguage(string AndroidLanguage)
        {
            var netLanguage = AndroidLanguage;

            switch (AndroidLanguage)
            {
                case "ms-BN":   // "Malaysian (Brunei)" not supported .NET culture
                case "ms-MY":   // "Malaysian (Malaysia)" not supported .NET culture
                case "ms-SG":   // "Malaysian (Singapore)" not supported .NET culture
                    netLanguage = "ms"; // closest supported
                    break;
                case "in-ID":   // "Indonesian (Indonesia)" has different code in  .NET 
                    netLanguage = "id-ID"; // correct code for .NET
                    break;
                case "gsw-CH":  // "Schwiizertüütsch (Swiss German)" not supported .NET culture
                    netLanguage = "de-CH";  // closest supported
                    break;                                        
            }

            return netLanguage;
        }

        string ToDotnetFallbackLanguage(PlatformCulture PlatformCulture)
        {
            var netLanguage = PlatformCulture.LanguageCode; // use the first part of the identifier (two chars, usually);

            switch (PlatformCulture.LanguageCode)
            {
                case "gsw":
                    netLanguage = "de-CH";  // equivalent to German (Switzerland) for this app
                    break;
            }

            return netLanguage;
        }
    }
}
