/*
 * Binds the show-hints and reset-hints switches to their stored settings. OnAppearingCommand loads
 * both stored values into the properties. Each setter, directly or through a toggle command,
 * writes the new value back to settings. Switching reset-hints on also clears the list of hidden
 * hints.
 */
using torretra.Services.Hints;
using torretra.Services.Settings;
using System;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.Settings
{
    public class NotificationViewModel : BaseViewModel
    {
        private readonly ISettingsService _SettingsService;
        private readonly IHintService _HintService;

        public ICommand ShowHintsCommand { get; set; }
        public ICommand ResetHintsCommand { get; set; }

        #region --- Binding ---

        private Boolean _ShowHints;
        public Boolean ShowHints
        {
            get { return _ShowHints; }
            set
            {
                // The early return skips a settings write when the value is unchanged, which also
                // happens when OnAppearing loads an equal value.
                if (_ShowHints == value) return;
                SetProperty(ref _ShowHints, value);
                _SettingsService.AppInfosShowHints = value;
            }
        }

        private Boolean _ResetHints;
        public Boolean ResetHints
        {
            get { return _ResetHints; }
            set
            {
                if (_ResetHints == value) return;
                SetProperty(ref _ResetHints, value);
                _SettingsService.AppInfosResetHints = value;

                // Only a change to true clears the list. Switching it off does not restore any
                // hidden hints.
                if (value)
                    _HintService.ClearHiddenHintList();
            }
        }

        #endregion

        public NotificationViewModel(ISettingsService SettingsService, IHintService HintService)
        {
            _SettingsService = SettingsService;
            _HintService = HintService;

            InitCommands();
        }

        private void InitCommands()
        {
            OnAppearingCommand = CommandFactory.Create(() => OnAppearing());

            ShowHintsCommand = new Command(() => {
                ShowHints = !ShowHints;
            });

            ResetHintsCommand = new Command(() => {
                ResetHints = !ResetHints;
            });
        }

        private void OnAppearing()
        {
            ShowHints = _SettingsService.AppInfosShowHints;
            // _ResetHints starts false, so a stored true makes this assignment run the setter,
            // which clears the hidden hint list again.
            ResetHints = _SettingsService.AppInfosResetHints;
        }
    }
}
