/*
 * Shows the name and long description of one vehicle type, fetched by VehicleTypeId through the
 * provider service. OnAppearingCommand and the refresh command both run OnAppearing. When the
 * response has an error, OnAppearing shows the alert and keeps the previous values. Otherwise it
 * builds the description as an HTML page from an optional image plus the description text, using
 * the web view service.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Presentation.Models;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.Providers;
using torretra.Services.WebViews;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Settings
{
    public class VehicleTypeDetailViewModel : BaseViewModel
    {
        readonly IProviderService _ProviderService;
        readonly IWebViewService _WebViewService;
        readonly IAlertService _AlertService;

        public ICommand PullToRefreshCommand { get; set; }

        #region GetterSetter

        Guid _VehicleTypeId;
        /// <summary>
        /// Set this before OnAppearing runs; the request reads the backing field.
        /// </summary>
        public Guid VehicleTypeId
        {
            get => _VehicleTypeId;
            set => SetProperty(ref _VehicleTypeId, value);
        }

        string _Name;
        public string Name
        {
            get => _Name;
            set => SetProperty(ref _Name, value);
        }

        string _LongDescription;
        public string LongDescription
        {
            get => _LongDescription;
            set => SetProperty(ref _LongDescription, value);
        }

        #endregion GetterSetter

        public VehicleTypeDetailViewModel(IProviderService ProviderService, IWebViewService WebViewService, IAlertService AlertService)
        {
            _ProviderService = ProviderService;
            _WebViewService = WebViewService;
            _AlertService = AlertService;

            InitCommands();
        }

        void InitCommands()
        {
            // Neither command has a can-execute condition, and both run the same load.
            OnAppearingCommand = CommandFactory.Create(async () => await OnAppearing());

            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                await OnAppearing();
                // Runs only after the load has finished, so the refresh indicator stays on until
                // new data or an error alert appears.
                IsRefreshing = false;
            });
        }

        async Task OnAppearing()
        {
            ServiceResponse<VehicleTypeDetailModel> response = await _ProviderService.RequestVehicleTypeDetail(_VehicleTypeId);

            if (response.ErrorMessage != null)
            {
                _AlertService.ShowInfo(response.ErrorMessage);
                return;
            }

            Name = response.Model.Detail.Name;
            // When Image is non-empty, a centred image tag at 80% width goes in front of the
            // description, with spaces in the URL replaced by %20. For example, "a b.png" becomes
            // src=a%20b.png. When Image is null or empty, only the description is wrapped.
            LongDescription = _WebViewService.DefaultHtmlPage((!string.IsNullOrEmpty(response.Model.Detail.Image) ? "<image src=" + response.Model.Detail.Image.Replace(" ", "%20") + " style=\"width:80%; display:block; margin:0 auto;\"></image>" : "") + response.Model.Detail.LongDescription);
        }
    }
}
