/*
 * Backs a notification settings page: two hint switches write each change through to the settings
 * service, and InitViewModel or pull-to-refresh reloads them from it.
 */
using torretra.Framework.MVVM;
using torretra.Services.Hints;
using torretra.Services.Settings;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Pages.Settings.Notifications
{
	public class NotificationsViewModel : BaseViewModel
    {
		private bool _ShowHints;
		private bool _ResetHints;

		public ICommand PullToRefreshCommand { get; set; }

		public bool ShowHints
		{ 
			get => _ShowHints; 
			set
			{
				// Only a real change is stored, so assigning the current value writes nothing.
				if (_ShowHints != value)
				{
					SetProperty(ref _ShowHints, value, nameof(ShowHints));
					_SettingsService.AppInfosShowHints = value;
				}	
			} 
		}

		public bool ResetHints
		{
			get => _ResetHints;
			set
			{
				if (_ResetHints != value)
				{
					SetProperty(ref _ResetHints, value, nameof(ResetHints));
					_SettingsService.AppInfosResetHints = value;
					// Only switching on clears the hidden-hint list.
					if (value)
					{
						_HintService.ClearHiddenHintList();
					}
				}
			}
		}

		readonly ISettingsService _SettingsService;
		readonly IHintService _HintService;
		public NotificationsViewModel(ISettingsService SettingsService, IHintService HintService)
        {
			_SettingsService = SettingsService;
			_HintService = HintService;
			InitBtnCommands();
        }

		private void InitBtnCommands()
		{
			PullToRefreshCommand = new Command(() =>
			{
				// Stops the refresh indicator before reloading.
				IsRefreshing = false;
				InitViewModel();
			});
		}

		public void InitViewModel()
		{
			// Loading goes through the setters, so a stored true for ResetHints also clears the
			// hidden-hint list.
			ShowHints = _SettingsService.AppInfosShowHints;
			ResetHints = _SettingsService.AppInfosResetHints;
		}
    }
}
