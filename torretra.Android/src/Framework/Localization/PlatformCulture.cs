namespace torretra.Android.Framework.Localization {
    /// <summary>
    /// A culture name such as "gsw-CH", whose language code is the part before the first hyphen.
    /// </summary>
    public class PlatformCulture {
        public PlatformCulture(string PlatformCultureString) {
            LanguageCode = PlatformCultureString.Split('-')[0];
        }

        public string LanguageCode { get; }
    }
}
