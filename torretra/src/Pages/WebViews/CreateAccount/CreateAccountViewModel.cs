/*
 * Shows a loading popup, checks connectivity, then exposes the tenant account-creation address
 * from settings through the bindable Url property. Errors are routed by exception type: a dialog
 * exception shows its own message as a danger alert, no connection clears Connected, and other
 * errors show a general failure alert.
 */
using System;
using System.Threading.Tasks;
using torretra.Framework.MVVM;
using torretra.Services.Alerts;
using torretra.Services.EssentialsService;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.Settings;
using torretra.Utility.Exceptions;

namespace torretra.Pages.WebViews.CreateAccount
{
	public class CreateAccountViewModel : BaseViewModel
	{
		private readonly ISettingsService _SettingsService;
		private readonly ILocalizationService _LocalizationService;
		private readonly IPopUpService _PopUpService;
		private readonly IEssentialsService _EssentialsService;
		private readonly IAlertService _AlertService;

		private string _Url;
		public string Url
		{
			get => _Url;
			set => SetProperty(ref _Url, value);
		}



		public CreateAccountViewModel(ISettingsService SettingsService, ILocalizationService LocalizationService,
			IPopUpService PopUpService, IEssentialsService EssentialsService, IAlertService AlertService)
		{
			_SettingsService = SettingsService;
			_LocalizationService = LocalizationService;
			_PopUpService = PopUpService;
			_EssentialsService = EssentialsService;
			_AlertService = AlertService;
		}



		public async Task InitViewModel()
		{
			await _PopUpService.PushLoadingScreenAsync(_LocalizationService.WebViewsPopupLoadContent, null);
			
			try
			{
				// Runs before Url is assigned, so Url stays unchanged when the check throws.
				_EssentialsService.CheckForConnectivityByException();
				
				Url = _SettingsService.TenantCreateAccountUrl;
			}
			catch (ShowDialogException ShowDialogException)
			{
				_AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, ShowDialogException.Message,
					InfoType.Danger));
			}
			catch (NoInternetException)
			{
				Connected = false;
			}
			catch (Exception Exception)
			{
				// Errors whose message contains "canceled" are dropped silently without an alert.
				if (!Exception.Message.Contains("canceled"))
					_AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention,
						_LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
			}
			finally
			{
				// Pops the screen pushed above whatever the outcome, so the push must stay outside
				// the try.
				await _PopUpService.PopAsync();
			}
		}
	}
}
