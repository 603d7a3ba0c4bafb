/*
 * Shows the crash-report view model as the page's binding context, re-initializes it each time the
 * page appears, and saves the value of the checked radio button to the settings service.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Services.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.HelpFeedback.CrashReport {
	[ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CrashReportPage : ContentPage {
	    private readonly ISettingsService _SettingsService;
	    private readonly CrashReportViewModel _ViewModel;

		public CrashReportPage(ISettingsService SettingsService, CrashReportViewModel ViewModel) {
			_SettingsService = SettingsService;
			_ViewModel = ViewModel;
			InitializeComponent();
			BindingContext = _ViewModel;
		}
		
		protected override void OnAppearing() {
			_ViewModel.InitViewModel();
		}

		private void RadioButton_OnCheckedChanged(Object Sender, CheckedChangedEventArgs E) {
			// Each button's Value is set in markup as the string "0", "1" or "2", so it is cast
			// and parsed before being stored.
			if (!E.Value) return;
			Int32 Value = Int32.Parse((String) ((RadioButton) Sender).Value);

			_SettingsService.DiagnosticsConfirmation = Value;
        }
    }
}
