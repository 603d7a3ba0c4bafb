/*
 * Collects a damage report from the rider and submits it, then ends the running rental and drops
 * the Bluetooth link. The view binds two text answers and five optional image slots, each with its
 * own loading flag that feeds two aggregate flags. The submit command checks the text, shows a
 * loading popup, builds a multipart form through the shared content helper and sends it via the
 * rental service. A rental id of Guid.Empty selects the report-only path, which stops after
 * sending; otherwise the same popup and cancellation token carry on into finishing the rent.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using torretra.Framework.MVVM;
using torretra.Services.HelperService;
using torretra.Services.Alerts;
using torretra.Services.Rental;
using SkiaSharp;
using torretra.Services.Localization;
using torretra.Framework.Bluetooth;
using torretra.Services.PopUps;
using torretra.Utility.Exceptions;

namespace torretra.Pages.Rental.DamageReport
{
	public class DamageReportViewModel : BaseViewModel
	{
        #region -- Private helpers --

        private readonly IRentalService _RentalService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IBleContext _BleContext;
        private readonly IPopUpService _PopUpService;

        /// <summary>
        /// The bike id is sent as the bike_id form field; the rental id, mileage and battery level
        /// are used only when finishing a rent, and they are passed on unchanged.
        /// </summary>
        private readonly Guid _BikeId;
        private readonly Guid _RentalId;
        private readonly string _Milage;
        private readonly string _BatteryLevel;

        private readonly IHelperService _HelperService;
        private readonly IAlertService _AlertService;
        private readonly IDataContentHelper _DataContentHelper;
        #endregion -- Private helpers --

        #region -- Commands & callback Methods --

        public ICommand SubmitBtn { get; set; }
        public ICommand PullToRefreshCommand { get; set; }
        #endregion -- Commands & callback Methods --

        #region -- Public Properties --




        private string _WhatHappened;
        public string WhatHappened
        {
            get { return _WhatHappened; }
            set { SetProperty(ref _WhatHappened, value); }

        }

        private string _DamageDescription;
        public string DamageDescription
        {
            get { return _DamageDescription; }
            set { SetProperty(ref _DamageDescription, value); }

        }

        /// <summary>
        /// True while any of the five image slots is loading; every IsLoadingImageN setter
        /// recalculates it, so it is not set directly.
        /// </summary>
        private bool _IsAnyImageLoading = false;
        public bool IsAnyImageLoading
        {
            get { return _IsAnyImageLoading; }
            set { SetProperty(ref _IsAnyImageLoading, value); }
        }

        /// <summary>
        /// Recalculated from the same five image flags, and also whenever OnlySendDamageReport
        /// changes.
        /// </summary>
        private bool _IsAnyImageOrSubmitBtnLoading = false;
        public bool IsAnyImageOrSubmitBtnLoading
        {
            get { return _IsAnyImageOrSubmitBtnLoading; }
            set { SetProperty(ref _IsAnyImageOrSubmitBtnLoading, value); }
        }

        private bool _OnlySendDamageReport = false;
        private bool _IsReportSent;
        public bool OnlySendDamageReport
        {
            get { return _OnlySendDamageReport; }
            set
            {
                SetProperty(ref _OnlySendDamageReport, value);
                SetIsAnyImageOrSubmitBtnLoading();
            }
        }

        /// <summary>
        /// A null slot means no photo. When submitting, each non-null slot is streamed into the
        /// form as its own imageN part, so filling only slot 3 sends just image3.
        /// </summary>
        private SKData _ImageSkData1;
        public SKData ImageSkData1 {
			get { return _ImageSkData1; }
			set { SetProperty(ref _ImageSkData1, value); }
		}

		private bool _IsLoadingImage1 = false;
		public bool IsLoadingImage1
		{
			get { return _IsLoadingImage1; }
			set { 
				// The field is stored first, so the aggregate recalculations below read the new
				// value.
				SetProperty(ref _IsLoadingImage1, value);
				SetIsAnyImageLoading();
                SetIsAnyImageOrSubmitBtnLoading();
			}
		}

		private SKData _ImageSkData2;
		public SKData ImageSkData2 {
			get { return _ImageSkData2; }
			set { SetProperty(ref _ImageSkData2, value); }
		}

		private bool _IsLoadingImage2 = false;
		public bool IsLoadingImage2
		{
			get { return _IsLoadingImage2; }
			set {
				SetProperty(ref _IsLoadingImage2, value); 
				SetIsAnyImageLoading();
                SetIsAnyImageOrSubmitBtnLoading();
            }
		}

		private SKData _ImageSkData3;
		public SKData ImageSkData3 {
			get { return _ImageSkData3; }
			set { SetProperty(ref _ImageSkData3, value); }
		}

		private bool _IsLoadingImage3 = false;
		public bool IsLoadingImage3
		{
			get { return _IsLoadingImage3; }
			set {
				SetProperty(ref _IsLoadingImage3, value);
				SetIsAnyImageLoading();
                SetIsAnyImageOrSubmitBtnLoading();
            }
		}

		private SKData _ImageSkData4;
		public SKData ImageSkData4 {
			get { return _ImageSkData4; }
			set { SetProperty(ref _ImageSkData4, value); }
		}

		private bool _IsLoadingImage4 = false;
		public bool IsLoadingImage4
		{
			get { return _IsLoadingImage4; }
			set { 
				SetProperty(ref _IsLoadingImage4, value);
				SetIsAnyImageLoading();
                SetIsAnyImageOrSubmitBtnLoading();
            }
		}

		private SKData _ImageSkData5;
		public SKData ImageSkData5 {
			get { return _ImageSkData5; }
			set { SetProperty(ref _ImageSkData5, value); }
		}

		private bool _IsLoadingImage5 = false;
		public bool IsLoadingImage5
		{
			get { return _IsLoadingImage5; }
			set {
				SetProperty(ref _IsLoadingImage5, value);
				SetIsAnyImageLoading();
                SetIsAnyImageOrSubmitBtnLoading();
            }
		}

		#endregion -- Public Properties --

		#region -- Constructor --

		public DamageReportViewModel(IRentalService RentalService, ILocalizationService LocalizationService, IBleContext BleContext, IPopUpService PopUpService, Guid RentalId, Guid BikeId, string Mileage, string BatteryLevel, IHelperService HelperService, IAlertService AlertService, IDataContentHelper DataContentHelper)
		{
            _RentalService = RentalService;
            _LocalizationService = LocalizationService;
            _BleContext = BleContext;
            _PopUpService = PopUpService;
            _RentalId = RentalId;
            _BikeId = BikeId;
            _Milage = Mileage;
            _BatteryLevel = BatteryLevel;
            _HelperService = HelperService;
            _AlertService = AlertService;
            _DataContentHelper = DataContentHelper;

            // Guid.Empty as the rental id marks the report-only path. The submit command reads
            // this flag after sending to decide whether to finish a rent.
            OnlySendDamageReport = _RentalId.Equals(Guid.Empty);
            InitCommands();
		}
		#endregion -- Constructor --

		#region -- Private Methods --

		private void InitCommands()
		{
            PullToRefreshCommand = new Command(() =>
            {
                // Pull-to-refresh reloads nothing here; it only clears the refreshing indicator.
                this.IsRefreshing = false;
            });

            SubmitBtn = new Command( async () =>
            {
                // Both answers are required. Only null and empty text are rejected, so
                // whitespace-only text passes.
                if (!CheckTextAreaContent()) {
                    _AlertService.ShowInfo(new InfoMessage(
                        _LocalizationService.DisplayAlertAttention,
                        _LocalizationService.DamageReportTextAreasEmpty,
                        InfoType.Danger));
                    return;
                }

                // One token source is handed to the loading popup and later to FinishRentAsync, so
                // both stages share one cancellation.
                var cancellationTokenSource = _HelperService.CreateCancellationTokenSource();
                await _PopUpService.PushLoadingScreenAsync(
                    _LocalizationService.DamageReportPopupReportSend,
                    cancellationTokenSource);

                // The helper keeps one form across calls, so it must be reset before parts are
                // added, or parts from an earlier attempt would be sent again.
                _DataContentHelper.CreateNewContent();
                // A fresh report id is generated on every press, so a retry after a failed send
                // goes out as a new report.
                _DataContentHelper.AddStringContent(Guid.NewGuid().ToString(), "damage_report_id");
				_DataContentHelper.AddStringContent(_BikeId.ToString(), "bike_id");
				_DataContentHelper.AddStringContent(WhatHappened, "damage_come_about");
				_DataContentHelper.AddStringContent(DamageDescription, "damage_description");

                if (ImageSkData1 != null)
                {
                    _DataContentHelper.AddImageContent(ImageSkData1.AsStream(), "image1", "Image1.jpg");
                }
                if (ImageSkData2 != null)
                {
                    _DataContentHelper.AddImageContent(ImageSkData2.AsStream(), "image2", "Image2.jpg");
                }
                if (ImageSkData3 != null)
                {
                    _DataContentHelper.AddImageContent(ImageSkData3.AsStream(), "image3", "Image3.jpg");
                }
                if (ImageSkData4 != null)
                {
                    _DataContentHelper.AddImageContent(ImageSkData4.AsStream(), "image4", "Image4.jpg");
                }
                if (ImageSkData5 != null)
                {
                    _DataContentHelper.AddImageContent(ImageSkData5.AsStream(), "image5", "Image5.jpg");
                }

                // Each failure branch closes the popup and returns, so the rent is finished only
                // after the report has been sent without an exception.
                try
                {
                    if (!_IsReportSent)
                        await _RentalService.SendDamageReportAsync(_DataContentHelper.GetContent());
                    _IsReportSent = true;
                }
                catch (ShowDialogException e) {
                    await _PopUpService.PopAsync();
                    _AlertService.ShowInfo(new InfoMessage(
                        _LocalizationService.DisplayAlertAttention,
                        e.Message,
                        InfoType.Danger));
                    return;
                }
                catch (NoInternetException)
                {
                    await _PopUpService.PopAsync();
                    // No alert is shown in this branch; only Connected is cleared.
                    Connected = false;
                    return;
                } catch (Exception e)
                {
                    await _PopUpService.PopAsync();
                    _AlertService.ShowInfo(new InfoMessage(
                        _LocalizationService.DisplayAlertAttention,
                        _LocalizationService.ExceptionGeneralFailure,
                        InfoType.Danger));
                    return;
                }

                // On the report-only path the popup is closed before navigating, and the success
                // alert follows the navigation. False is passed here, while the finish path passes
                // true.
                if (OnlySendDamageReport) {
                    await _PopUpService.PopAsync();

                    await _RentalService.NavigateToInitialRentPage(false);
                    _AlertService.ShowInfo(new InfoMessage(
                        _LocalizationService.DisplayAlertSuccess,
                        _LocalizationService.DamageReportSuccess,
                        InfoType.Success));
                    return;
                }

                try
                {
                    // The popup stays open and only its text changes, so one loading screen covers
                    // both sending and finishing.
                    _PopUpService.UpdateMessage(_LocalizationService.DamageReportPopupFinishRent);

                    // Mileage and battery level go through as the strings given to the
                    // constructor.
                    await _RentalService.FinishRentAsync(_RentalId, cancellationTokenSource.Token, _Milage, _BatteryLevel);
                    await _RentalService.NavigateToInitialRentPage(true);
                }
                catch (ShowDialogException e)
                {
                    _AlertService.ShowInfo(new InfoMessage(
                        _LocalizationService.DisplayAlertAttention,
                        e.Message,
                        InfoType.Danger));
                }
                catch (NoInternetException)
                {
                    Connected = false;
                }
                catch (Exception e)
                {
                    _AlertService.ShowInfo(new InfoMessage(
                        _LocalizationService.DisplayAlertAttention,
                        _LocalizationService.ExceptionGeneralFailure,
                        InfoType.Danger));
                }
                finally
                {
                    // The popup is closed whatever the outcome; on success this happens after
                    // navigation.
                    await _PopUpService.PopAsync();
                }

                // Disconnect runs even when finishing the rent failed. Any exception from it is
                // ignored, so this step never raises an alert.
                try
                {
                    await _BleContext.DisconnectAsync();
                }
                catch (Exception e) { }
            });
        }

        private bool CheckTextAreaContent() {
            return !String.IsNullOrEmpty(DamageDescription) && !String.IsNullOrEmpty(WhatHappened);
        }

        private void SetIsAnyImageLoading() {
            IsAnyImageLoading = IsLoadingImage1 || IsLoadingImage2
            || IsLoadingImage3 || IsLoadingImage4 || IsLoadingImage5;
        }

        /// <summary>
        /// Derived only from the five image flags, so its value always matches IsAnyImageLoading.
        /// </summary>
        private void SetIsAnyImageOrSubmitBtnLoading()
        {
            IsAnyImageOrSubmitBtnLoading = IsLoadingImage1 || IsLoadingImage2
            || IsLoadingImage3 || IsLoadingImage4 || IsLoadingImage5;
        }

        #endregion -- Private Methods --
    }
}
