using Xamarin.Forms;
using torretra.Android.Framework.Localization;
using System;
using System.Globalization;
using Java.Util;
using torretra.Framework.Localization;
using Application = Android.App.Application;
using Debug = System.Diagnostics.Debug;

[assembly: Dependency(typeof(LocalizeDroid))]

namespace torretra.Android.Framework.Localization {
    public class LocalizeDroid : ILocalize {
        public void SetLocale(CultureInfo CultureInfo) {
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo;
        }

        public CultureInfo GetCurrentCultureInfo() {
            var netLanguage = AndroidToDotnetLanguage(Locale.Default.ToString().Replace("_", "-"));
            try {
                return new CultureInfo(netLanguage);
            } catch (CultureNotFoundException) {
                // just in case it's a subculture we don't support, fallback to the major subculture we know
                // if we didn't do this, it would just fallback (via the indexer) in ResxLocalizationService
                // but we want to seem them translated in the UI, even if they might not seem them
                // in the devive language
                try {
                    return new CultureInfo(ToDotnetFallbackLanguage(new PlatformCulture(netLanguage)));
                } catch (CultureNotFoundException) {
                    // ok, we try English... if we still didn't find a valid supported culture.
                    // it will be the indexer that will set the threads culture
                    // to the app default (resx) language
                    return new CultureInfo("en");
                }
            }
        }

        private string AndroidToDotnetLanguage(string AndroidLanguage) {
            var netLanguage = AndroidLanguage;
            switch (AndroidLanguage) {
                case "ms-BN": // "Malaysian (Brunei)" not supported .NET culture
                case "ms-MY": // "Malaysian (Malaysia)" not supported .NET culture
                case "ms-SG": // "Malaysian (Singapore)" not supported .NET culture
                    netLanguage = "ms"; // closest supported
                    break;
                case "in-ID": // "Indonesian (Indonesia)" has different code in  .NET
                    netLanguage = "id-ID"; // closest supported
                    break;
                case "gsw-CH": // "Schwiizertüütsch (Swiss German)" not supported .NET culture
                    netLanguage = "de-CH"; // closest supported
                    break;
            }

            return netLanguage;
        }

        private string ToDotnetFallbackLanguage(PlatformCulture PlatformCulture) {
            var netLanguage = PlatformCulture.LanguageCode; // use the first part of the identifier (two chars, usually);
            switch (PlatformCulture.LanguageCode) {
                case "gsw":
                    netLanguage = "de-CH"; // equivalent to German (Switzerland) for this app
                    break;
            }

            return netLanguage;
        }
    }
}
