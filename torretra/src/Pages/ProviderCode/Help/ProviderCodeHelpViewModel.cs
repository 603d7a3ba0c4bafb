/*
 * Builds the HTML shown on the provider-code help page whenever the page appears and exposes it
 * through the bindable Html property. Styling values come from the settings service, and the two
 * headline and text pairs come from the localization service. If any step fails, an error alert is
 * shown instead.
 */
using torretra.Framework.MVVM;
using torretra.Services.Alerts;
using torretra.Services.Localization;
using torretra.Services.Settings;
using System;

namespace torretra.Pages.ProviderCode.Help
{
    /// <summary>
    /// Holds only the generated HTML and the three services used to build it. Nothing is loaded in
    /// the constructor, so Html stays null until OnAppearing runs.
    /// </summary>
    public class ProviderCodeHelpViewModel : BaseViewModel
    {
       #region Services

        /// <summary>
        /// Provides the headlines, paragraphs and alert texts that are placed into the page.
        /// </summary>
        private readonly ILocalizationService _LocalizationService;
        private readonly IAlertService _AlertService;
        /// <summary>
        /// Used only to read font-size resource strings for the inline CSS.
        /// </summary>
        private readonly ISettingsService _SettingsService;

        #endregion

        #region Databinding Properties

        /// <summary>
        /// Backing field for the complete HTML document. It is replaced as a whole on each
        /// successful OnAppearing call.
        /// </summary>
        private string _Html;
        public string Html
        {
            get => _Html;
            set => SetProperty(ref _Html, value);
        }

        #endregion

        #region Constructors

        public ProviderCodeHelpViewModel(ILocalizationService LocalizationService,
            IAlertService AlertService,
            ISettingsService SettingsService)
        {
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _SettingsService = SettingsService;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Call this each time the page appears. The HTML is rebuilt every time, so changed
        /// settings or language strings are picked up.
        /// </summary>
        public void OnAppearing()
        {
            try
            {
                // This is an interpolated verbatim string, so CSS braces are doubled to stay
                // literal and each {...} is filled in at runtime. For example, if the
                // FontSizeHtmlViewBody resource returns "16", the body, p and a rules read
                // font-size: 16px.
                Html = $@"<!DOCTYPE html>
                <html>
                    <head>
                        <style type='text/css'>
                            @font-face {{ font-family: AzoSansBoldItalic; src: url('AzoSansBoldItalic.otf') }}
                            @font-face {{ font-family: AzoSansLightItalic; src: url('AzoSansLightItalic.otf') }}
                            @font-face {{ font-family: AzoSansBoldItalic; src: url('AzoSansBoldItalic.otf') }}
                            @font-face {{ font-family: AzoSansLight; src: url('AzoSansLight.otf') }}
                            *{{margin-top: 0;}}
                                body {{
                                    padding: 12px 17px;
                                    font-size: {_SettingsService.GetAppResourceString("FontSizeHtmlViewBody")}px;
                                    font-family: AzoSansLight;
                                }}
                                h2{{
                                    font-size: {_SettingsService.GetAppResourceString("FontSizeHtmlViewH2")}px;
                                    font-family: AzoSansBoldItalic;
                                }}
                                p{{
                                    font-size: {_SettingsService.GetAppResourceString("FontSizeHtmlViewBody")}px;
                                    font-family: AzoSansLight;
                                }}
                                span{{
                                    font-size: {_SettingsService.GetAppResourceString("FontSizeHtmlViewSpan")}px;
                                }}
                                a{{
                                    font-size: {_SettingsService.GetAppResourceString("FontSizeHtmlViewBody")}px;
                                }}
                        </style> </head>
                    <body>
                    <h2>{_LocalizationService.ProviderCodeHelpPageContentHeadline1}</h2><p>{_LocalizationService.ProviderCodeHelpPageContentText1}</p><h2>{_LocalizationService.ProviderCodeHelpPageContentHeadline2}</h2><p>{_LocalizationService.ProviderCodeHelpPageContentText2}</p>
                    </body>
                    </html> ";
            }
            catch (Exception exception)
            {
                // Any exception from building the string ends up here. Html keeps its previous
                // value and a danger alert with the general failure text is shown.
                _AlertService.ShowInfo(new InfoMessage(
                    _LocalizationService.DisplayAlertAttention,
                    _LocalizationService.ExceptionGeneralFailure,
                    InfoType.Danger));
            }
        }

        #endregion
    }
}
