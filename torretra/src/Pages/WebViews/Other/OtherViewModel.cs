/*
 * Builds a fixed HTML page that lists packages with a short description and a link for each, and
 * exposes it through the Html property of a view model. InitViewModel shows a localized loading
 * popup, hands a hard-coded HTML fragment to the HTML service, and stores the returned page in
 * Html. A failure whose message contains "canceled" is dropped silently. Any other failure raises
 * a localized danger alert. In every path the finally block pops the popup stack once. All five
 * services arrive through the constructor and are only read afterwards.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using torretra.Services.HelperService;
using torretra.Services.PopUps;
using torretra.Services.Html;
using torretra.Services.Alerts;
using torretra.Services.Localization;
using torretra.Framework.MVVM;

namespace torretra.Pages.WebViews.Other
{
    /// <summary>
    /// Html is the only state beyond the injected services, and InitViewModel must be called after
    /// construction to fill it; until then, or if that call fails before the assignment, Html stays
    /// null.
    /// </summary>
    public class OtherViewModel : BaseViewModel
    {
        /// <summary>
        /// Supplies three texts: the loading-screen text, the alert title and the general failure
        /// text. Each one is read at the moment InitViewModel reaches that step.
        /// </summary>
        private readonly ILocalizationService _LocalizationService;
        /// <summary>
        /// Owns the loading popup: InitViewModel pushes one screen and pops in its finally block,
        /// so any new step that pushes another popup must add its own matching pop.
        /// </summary>
        private readonly IPopUpService _PopUpService;
        /// <summary>
        /// Used only on the failure path that is not treated as cancellation.
        /// </summary>
        private readonly IAlertService _AlertService;
        /// <summary>
        /// Used only to create the cancellation token source that is handed to the loading screen.
        /// </summary>
        private readonly IHelperService _HelperService;

        /// <summary>
        /// The setter goes through SetProperty from the base class, so the base class decides
        /// whether listeners hear about the change; assigning _Html directly would skip that step.
        /// </summary>
        public string Html { get => _Html; set => SetProperty(ref _Html, value); }
        /// <summary>
        /// Backing field for Html; it is written only through the property setter, once per
        /// successful InitViewModel call.
        /// </summary>
        private string _Html;

        /// <summary>
        /// Turns the body fragment built in InitViewModel into the page stored in Html; its return
        /// value is assigned as is, with no check for null or empty.
        /// </summary>
        private readonly IHtmlService _HtmlService;

        /// <summary>
        /// Only stores its arguments, with no null checks, so a missing service surfaces only when
        /// InitViewModel first touches it, inside the try or in the finally block.
        /// </summary>
        public OtherViewModel(ILocalizationService LocalizationService,
                                    IPopUpService PopUpService,
                                    IAlertService AlertService,
                                    IHelperService HelperService,
                                    IHtmlService HtmlService)
        {
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _HtmlService = HtmlService;
        }

        /// <summary>
        /// Each call runs the whole sequence again: a new token source, another loading screen, and
        /// Html overwritten with the same page. Calling it twice therefore pushes and pops twice
        /// but leaves the same result.
        /// </summary>
        public async Task InitViewModel()
        {
            // The try covers the popup push as well as building the page, so a failure in either
            // step lands in the same catch and the same finally.
            try
            {
                // A new source is created on every call and kept in a local, so nothing else in
                // this class can cancel it; the only other holder visible here is the loading
                // screen it is passed to.
                CancellationTokenSource _CancellationTokenSource = _HelperService.CreateCancellationTokenSource();
                // Awaited before Html is set, so the page is assigned only after the push call has
                // completed. If cancellation through the token makes this call throw, the message
                // check in the catch decides whether the user sees an alert.
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.WebViewsPopupLoadContent, _CancellationTokenSource);

                // The verbatim string keeps its line breaks and indentation, and the attributes
                // use single quotes so no escaping is needed. The fragment is one heading followed
                // by the same block for each package: a bold name, a version span, a description
                // paragraph and a link paragraph. The blocks are separated by an hr element, and
                // the last block has none after it. The string closes with body and html end tags
                // but opens neither. To add a package, copy one block together with the hr before
                // it, and keep the alphabetical order the list follows.
                Html = _HtmlService.DefaultHtmlPage(@"<h2>Nugets</h2>
                        <b>Autofac</b> <span>6.1</span><br/>
                        <p>
                            Autofac is an IoC container for Microsoft .NET. It manages the dependencies between classes so that applications stay easy to change as they grow in size and complexity.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Autofac'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Microsoft.AppCenter</b> <span>4.1.0</span><br/>
                        <p>
                            This package contains the basic functionalities that all App Center services use to communicate with the backend.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Microsoft.AppCenter'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Microsoft.AppCenter.Crashes</b> <span>4.1.0</span><br/>
                        <p>
                            This package contains functionalities to collect crash reports for your application.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Microsoft.AppCenter.Crashes'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Microsoft.Azure.NotificationHubs</b> <span>4.1</span><br/>
                        <p>
                            It adds Microsoft.Azure.NotificationHubs.dll to your project. Notification Hubs support sending push notifications to Windows, Windows Phone, iOS, Android, Amazon, and Baidu.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Microsoft.Azure.NotificationHubs'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Microsoft.EntityFrameworkCore.Design</b> <span>5.0.1</span><br/>
                        <p>
                            Shared design-time components for Entity Framework Core tools.                        
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Microsoft.EntityFrameworkCore.Design'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Microsoft.EntityFrameworkCore.Sqlite</b> <span>5.0.1</span><br/>
                        <p>
                            SQLite database provider for Entity Framework Core.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Microsoft.EntityFrameworkCore.Sqlite'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Microsoft.EntityFrameworkCore.Tools</b> <span>5.0.1</span><br/>
                        <p>
                            Entity Framework Core Tools for the NuGet Package Manager Console in Visual Studio.
                        </p>                        
                        <p>
                            <a href='https://www.nuget.org/packages/Microsoft.EntityFrameworkCore.Tools'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>modernhttpclient</b> <span>3.4.3</span><br/>
                        <p>
                            This library brings the latest platform-specific networking libraries to Xamarin applications via a custom HttpClient handler.
                        </p>                        
                        <p>
                            <a href='https://www.nuget.org/packages/modernhttpclient-updated'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Newtonsoft.Json</b> <span>12.0.3</span><br/>
                        <p>
                            Json.NET is a popular high-performance JSON framework for .NET
                        </p>                        
                        <p>
                            <a href='https://www.nuget.org/packages/Newtonsoft.Json'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Plugin.BLE</b> <span>2.1.1</span><br/>
                        <p>
                            Xamarin plugin to access Bluetooth Low Energy functionality on Android and iOS.
                        </p>                        
                        <p>
                            <a href='https://www.nuget.org/packages/Plugin.BLE'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Polly</b> <span>7.2.1</span><br/>
                        <p>
                            Polly is a library that allows developers to express resilience and transient fault handling policies such as Retry, Circuit Breaker, Timeout, Bulkhead Isolation, and Fallback in a fluent and thread-safe manner.
                        </p>                        
                        <p>
                            <a href='https://www.nuget.org/packages/Polly'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Rg.Plugins.Popup</b> <span>2.0.0.9</span><br/>
                        <p>
                            Plugin for Xamarin forms. Allows you to open any page as a popup.
                        </p>                        
                        <p>
                            <a href='https://www.nuget.org/packages/Rg.Plugins.Popup'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>SkiaSharp</b> <span>2.80.2</span><br/>
                        <p>
                            SkiaSharp is a cross-platform 2D graphics API for .NET platforms based on Google's Skia Graphics Library.
                        </p>                        
                        <p>
                            <a href='https://www.nuget.org/packages/SkiaSharp'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>SkiaSharp.Extended</b> <span>1.60.0</span><br/>
                        <p>
                            This package adds many additional features and utilities for use with SkiaSharp.
                        </p>                        
                        <p>
                            <a href='https://www.nuget.org/packages/SkiaSharp.Extended'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>SkiaSharp.Svg</b> <span>1.60.0</span><br/>
                        <p>
                            This package adds support for reading SVG files into SkiaSharp.
                        </p>                        
                        <p>
                            <a href='https://www.nuget.org/packages/SkiaSharp.Svg'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>SkiaSharp.Views.Forms</b> <span>2.80.2</span><br/>
                        <p>
                            SkiaSharp for Xamarin.Forms is a set of views that can be used to draw on the screen.
                        </p>                        
                        <p>
                            <a href='https://www.nuget.org/packages/SkiaSharp.Views.Forms'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xam.Plugin.Media</b> <span>5.0.1</span><br/>
                        <p>
                            Take or pick photos and videos from a cross platform API.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xam.Plugin.Media'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.AndroidX.AppCompat</b> <span>1.2.0.6</span><br/>
                        <p>
                            Xamarin.Android bindings for AndroidX - appcompat.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.AndroidX.AppCompat'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.AndroidX.Browser</b> <span>1.3.0.4</span><br/>
                        <p>
                            Xamarin.Android bindings for AndroidX - browser.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.AndroidX.Browser'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.AndroidX.CardView</b> <span>1.0.0</span><br/>
                        <p>
                            Xamarin.Android bindings for AndroidX - cardview.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.AndroidX.CardView'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.AndroidX.Legacy.Support.V4</b> <span>1.0.0.6</span><br/>
                        <p>
                            Xamarin.Android bindings for AndroidX - legacy-support-v4.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.AndroidX.Legacy.Support.V4'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.AndroidX.Lifecycle.LiveData</b> <span>2.2.0.4</span><br/>
                        <p>
                            Xamarin.Android bindings for AndroidX - lifecycle-livedata.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.AndroidX.Lifecycle.LiveData'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.AndroidX.MediaRouter</b> <span>1.2.0.1</span><br/>
                        <p>
                            Xamarin.Android bindings for AndroidX - mediarouter.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.AndroidX.MediaRouter'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.AndroidX.Migration</b> <span>1.0.8</span><br/>
                        <p>
                            This package provides a set of tools and MSBuild tasks to aid in the migration from Android Support to Android X.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.AndroidX.Migration'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.Azure.NotificationHubs.Android</b> <span>1.1.3</span><br/>
                        <p>
                            Xamarin.Android Bindings for Azure Notification Hubs.                        
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.Azure.NotificationHubs.Android'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.Azure.NotificationHubs.iOS</b> <span>3.1.1</span><br/>
                        <p>
                            Xamarin.iOS, Xamarin.Mac and Xamarin.TVOS Bindings for Azure Notification Hubs.                       
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.Azure.NotificationHubs.iOS'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.Essentials</b> <span>1.5.3.2</span><br/>
                        <p>
                            Xamarin.Essentials: a kit of essential API's for your apps.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.Essentials'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.Essentials.Interfaces</b> <span>1.5.3.2</span><br/>
                        <p>
                            Unofficial automatically-generated interfaces for the cross platform APIs exposed by Xamarin.Essentials. Suitable for mocking and for applications using dependency injection.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.Essentials.Interfaces'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.FFImageLoading.Forms</b> <span>2.4.11.982</span><br/>
                        <p>
                            Xamarin Library to load images quickly and easily on Xamarin.Forms.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.FFImageLoading.Forms'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.FFImageLoading.Svg.Forms</b> <span>2.4.11.982</span><br/>
                        <p>
                            Xamarin.Forms SVG support for FFImageLoading library.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.FFImageLoading.Svg.Forms'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.FFImageLoading.Transformations</b> <span>2.4.11.982</span><br/>
                        <p>
                            Xamarin.Forms SVG support for FFImageLoading library.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.FFImageLoading.Transformations'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.Firebase.Messaging</b> <span>71.1740.4</span><br/>
                        <p>
                            Xamarin.Android Bindings for Google Play Services - Xamarin.Firebase.Messaging.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.Firebase.Messaging'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.Forms</b> <span>4.8.0.1687</span><br/>
                        <p>
                            Build native UIs for iOS, Android, UWP, macOS, Tizen and many more from a single, shared C# codebase.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.Forms'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.Google.Android.Material</b> <span>1.2.1.1</span><br/>
                        <p>
                            Xamarin.Android bindings for AndroidX - material.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.Google.Android.Material'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.Google.Dagger</b> <span>2.27.0</span><br/>
                        <p>
                            Xamarin.Android bindings for Google Dagger.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.Google.Dagger'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>Xamarin.HotReload</b> <span>1.6.1</span><br/>
                        <p>
                            Allows reloading XAML views from Visual Studio on your running app.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/Xamarin.HotReload'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>ZXing.Net.Mobile</b> <span>2.4.1</span><br/>
                        <p>
                            ZXing.Net.Mobile is a C#/.NET library based on the open source Barcode Library.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/ZXing.Net.Mobile'>visit on nuget.org</a>
                        </p>
                        <hr />
                        <b>ZXing.Net.Mobile.Forms</b> <span>2.4.1</span><br/>
                        <p>
                            ZXing.Net.Mobile is a C#/.NET library based on the open source Barcode Library.
                        </p>
                        <p>
                            <a href='https://www.nuget.org/packages/ZXing.Net.Mobile.Forms'>visit on nuget.org</a>
                        </p>
                    </body>
                </html>");
            }
            catch (Exception exc)
            {
                // The match is on message text, not exception type, and it is case-sensitive. For
                // example, the default message of an OperationCanceledException, "The operation
                // was canceled.", contains "canceled" and is swallowed. A message spelled
                // "cancelled", or starting with "Canceled", does not match and shows the danger
                // alert instead. Any exception of any type whose message contains the word is
                // treated as a cancellation.
                if (exc.Message.Contains("canceled"))
                {
                    // Returning from inside the catch still runs the finally block, so the loading
                    // screen is popped before the method completes; the user sees no message for
                    // this case.
                    return;
                }
                // The alert text comes from localization rather than from exc, so the user never
                // sees exception details. exc is neither logged nor rethrown here, and the method
                // completes normally, so a caller can only notice the failure by Html being
                // unchanged.
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
            }
            finally
            {
                // Runs on success, after the cancellation return and after the alert. Because the
                // alert is raised before this pop, the loading screen is still on the stack when
                // the alert appears. If PopAsync itself throws, that exception leaves
                // InitViewModel, since nothing around the finally block catches it.
                await _PopUpService.PopAsync();
            }
        }
    }
}
