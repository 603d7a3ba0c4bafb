/*
 * Gathers app-wide helpers: time and cancellation shortcuts, switching the main shell,
 * MessagingCenter send and subscribe wrappers, hex parsing, JSON pass-through and a bottom popup
 * menu. The current shell is kept, so its Navigating handler can be detached when the shell is
 * replaced and when this service is finalized. While attached, that handler resets the "ShowInfo"
 * resource and, on an Android pop back to the root, broadcasts "BleDisconnectListener".
 * ShowBottomMenu caches one menu and its tap handler across calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.Json;
using torretra.Framework.Json.Models;
using torretra.Presentation.Shell;
using torretra.Presentation.Views;
using torretra.Services.Essentials;
using torretra.Services.Localization;
using torretra.Services.Settings;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace torretra.Services.HelperService
{
    [ExcludeFromCodeCoverage]
    public class HelperService : IHelperService
    {
        private readonly IEssentialsService _EssentialsService;
        private readonly ILocalizationService _LocalizationService;
        private readonly ISettingsService _SettingsService;
        private readonly IJsonParser _JsonParser;

        /// <summary>
        /// The shell currently set as main page, kept so its handler can be removed later.
        /// </summary>
        private Shell? _CurrentShell;
        /// <summary>
        /// Cached bottom menu, rebuilt only when a different menu model is requested.
        /// </summary>
        private ModalMenu? _CurrentModalMenu;
        /// <summary>
        /// The one tap handler attached to the cached menu, tracked so it can be detached before
        /// another is attached.
        /// </summary>
        private ModalMenu.EventHandlerMenuTapped? _CurrentEventHandlerMenuTapped;

        public HelperService(ISettingsService SettingsService, ILocalizationService LocalizationService,
            IEssentialsService EssentialsService, IJsonParser JsonParser)
        {
            _SettingsService = SettingsService;
            _LocalizationService = LocalizationService;
            _EssentialsService = EssentialsService;
            _JsonParser = JsonParser;
        }

        public DateTimeOffset Now()
        {
            return DateTimeOffset.Now;
        }

        public async Task WaitFor(int MilliSeconds = 200, CancellationToken CancellationToken = default)
        {
            await Task.Delay(MilliSeconds, CancellationToken);
        }

        public CancellationTokenSource CreateCancellationTokenSource(int Seconds = 0)
        {
            // Zero selects the default timeout: Seconds 0 cancels after 30 s, while Seconds 5
            // cancels after 5 s.
            return new CancellationTokenSource(Seconds == 0 ? TimeSpan.FromSeconds(30) : TimeSpan.FromSeconds(Seconds));
        }

        public CancellationToken CreateCancellationToken(int Seconds = 0)
        {
            // The source is not returned, so the caller can neither dispose it nor cancel early;
            // the token cancels only by its timer.
            return CreateCancellationTokenSource(Seconds).Token;
        }

        public void SetInnerShellAsMainPage()
        {
            if (_CurrentShell != null)
            {
                // Detaches from the outgoing shell, so the old shell can no longer call
                // ShellOnNavigating.
                _CurrentShell.Navigating -= ShellOnNavigating;
            }

            _CurrentShell = new InnerShell(_SettingsService, _LocalizationService);
            _CurrentShell.Navigating += ShellOnNavigating;
            Application.Current.MainPage = _CurrentShell;
            // Each shell switch resets the "ShowInfo" resource to false.
            _SettingsService.SetBoolAppResource("ShowInfo", false);
        }

        public void SetOuterShellAsMainPage()
        {
            if (_CurrentShell != null)
            {
                _CurrentShell.Navigating -= ShellOnNavigating;
            }

            _CurrentShell = new OuterShell();
            _CurrentShell.Navigating += ShellOnNavigating;

            Application.Current.MainPage = _CurrentShell;
            _SettingsService.SetBoolAppResource("ShowInfo", false);
        }

        public void MessagingCenterSendMessage(string Sender, string Message, string Arg)
        {
            MessagingCenter.Send(Sender, Message, Arg);
        }

        public void MessagingCenterSendMessage(string Message)
        {
            MessagingCenter.Send(Application.Current, Message);
        }

        public void SubscribeRefreshListener(string Message, ICommand Command)
        {
            // The name is prefixed, so SubscribeRefreshListener("Orders") reacts to
            // "RefreshOrders" sent with an Application sender, as the one-argument
            // MessagingCenterSendMessage does.
            MessagingCenter.Subscribe(this, "Refresh" + Message, (Application _) => { Command.Execute(null); });
        }

        public void UnsubscribeRefreshListener(string Message)
        {
            MessagingCenter.Unsubscribe<Application>(this, "Refresh" + Message);
        }

        public void SubscribeLoadTemplateListener(string Message, Action Action)
        {
            MessagingCenter.Subscribe(this, Message, (Application _) => { Action.Invoke(); });
        }

        public void UnsubscribeLoadTemplateListener(string Message)
        {
            MessagingCenter.Unsubscribe<Application>(this, Message);
        }

        public void SubscribeBleDisconnectListener(string Message, Action Action)
        {
            MessagingCenter.Subscribe(this, Message, (Application _) => { Action.Invoke(); });
        }

        public void SubscribePropertiesResetListener(string Message, Action Action)
        {
            MessagingCenter.Subscribe(this, Message, (Application _) => { Action.Invoke(); });
        }

        public byte[] StringToByteArray(string Hex)
        {
            // Each byte needs two characters, so an odd length is rejected; an empty string gives
            // an empty array.
            if (Hex.Length % 2 == 1)
            {
                throw new Exception("Invalid hex string");
            }

            var Arr = new byte[Hex.Length >> 1];

            for (var I = 0; I < Hex.Length >> 1; ++I)
            {
                // Characters 2I and 2I+1 form byte I, high nibble first: "1F" gives 1*16 + 15 =
                // 31.
                Arr[I] = (byte)((GetHexVal(Hex[I << 1]) << 4) + (GetHexVal(Hex[(I << 1) + 1])));
            }

            return Arr;
        }

        private void ShellOnNavigating(object? Sender, ShellNavigatingEventArgs E)
        {
            _SettingsService.SetBoolAppResource("ShowInfo", false);

            // Only on Android, and only for a pop when the stack holds at most one page, the
            // disconnect message is broadcast.
            if (_EssentialsService.IsAndroidPlatform() && E.Source == ShellNavigationSource.Pop &&
                _CurrentShell!.Navigation.NavigationStack.Count <= 1)
            {
                MessagingCenterSendMessage("BleDisconnectListener");
            }
        }

        private static int GetHexVal(char Hex)
        {
            // Subtracts a character offset: digits subtract '0' ('7' gives 7), characters below
            // 'a' subtract '7' (55, so 'A' gives 10), others subtract 'W' (87, so 'f' gives 15).
            return Hex - (Hex < ':' ? '0' : Hex < 'a' ? '7' : 'W');
        }

        /// <summary>
        /// The finalizer detaches the handler from the last shell as well.
        /// </summary>
        ~HelperService()
        {
            if (_CurrentShell != null)
            {
                _CurrentShell.Navigating -= ShellOnNavigating;
            }
        }
        public void RunTask(Func<Task> TaskToRun)
        {
            // Runs on the thread pool and discards the task, so the caller does not observe
            // exceptions from TaskToRun.
            _ = Task.Run(async () => await TaskToRun());
        }

        public T? DeserializeObject<T>(string JsonString)
        {
            return _JsonParser.DeserializeObject<T>(JsonString);
        }

        public string SerializeObject(object Object)
        {
            return _JsonParser.SerializeObject(Object);
        }

        public List<ValidationError>? DeserializeValidationErrorToList(string JsonString)
        {
            return _JsonParser.DeserializeValidationErrorToList(JsonString);
        }

        public async Task ShowBottomMenu(MenuModel Menu, ModalMenu.EventHandlerMenuTapped OnItemPressed)
        {
            // First call: builds the menu and attaches the handler.
            if (_CurrentModalMenu == null)
            {
                _CurrentModalMenu = new ModalMenu(Menu, _LocalizationService);
                _CurrentEventHandlerMenuTapped = OnItemPressed;
                _CurrentModalMenu.OnItemPressed += OnItemPressed;
            }

            // A different model replaces the cached popup; the old handler is detached from the
            // old instance first.
            if (!_CurrentModalMenu.IsEqualTo(Menu))
            {
                _CurrentModalMenu.OnItemPressed -= _CurrentEventHandlerMenuTapped!;
                _CurrentModalMenu = new ModalMenu(Menu, _LocalizationService);
                _CurrentEventHandlerMenuTapped = OnItemPressed;
                _CurrentModalMenu.OnItemPressed += OnItemPressed;
            }

            // Same model with a new delegate: the handlers are swapped, so the menu raises only
            // the latest one.
            if (_CurrentEventHandlerMenuTapped != OnItemPressed)
            {
                _CurrentModalMenu.OnItemPressed -= _CurrentEventHandlerMenuTapped!;
                _CurrentEventHandlerMenuTapped = OnItemPressed;
                _CurrentModalMenu.OnItemPressed += OnItemPressed;
            }

            // Pushes only when no popup is open; otherwise the call just updates the cached menu
            // and its handler.
            if (PopupNavigation.Instance.PopupStack.Count < 1)
                await PopupNavigation.Instance.PushAsync(_CurrentModalMenu, true);
        }
    }
}
