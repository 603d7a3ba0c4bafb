/*
 * Collects a damage report for a bike during a rental (an optional account of how the damage came
 * about, a description and up to five camera photos), posts it as multipart content and then runs
 * a follow-up step picked by the navigation query. ApplyQueryAttributes sets the bike, rental and
 * view state from the query. The photo commands fill ImageCollection, whose count drives
 * ShowCollection and ShowUploadButton. SendReport builds the content through the shared data
 * content helper, posts it once, then branches on CurrentViewState. ClearProperties resets the
 * form after a successful send, and also when the helper service's reset listener calls it.
 */
using torretra.Framework.Bluetooth;
using torretra.Presentation.Models;
using torretra.Services.Alerts;
using torretra.Services.AppCenter;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Media;
using torretra.Services.Navigation;
using torretra.Services.Permission;
using torretra.Services.Rental;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.Rental.DamageReport
{
    public class DamageReportViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly INavigationService _NavigationService;
        private readonly IHelperService _HelperService;
        private readonly IRentalService _RentalService;
        private readonly IDataContentHelper _DataContentHelper;
        private readonly IAlertService _AlertService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IBleContext _BleContext;
        private readonly IMediaService _MediaService;
        private readonly IPermissionService _PermissionService;
        private readonly IAppCenterService _AppCenterService;

        private string _BikeId;
        private Guid _RentalId;
        private bool _CanRentBeFinished;
        private string _AccidentDescription;
        private string _Description;
        private bool _ShowCollection;
        /// <summary>
        /// Starts true because the collection starts empty, below the five-photo limit.
        /// </summary>
        private bool _ShowUploadButton = true;
        private bool _ShowLoading;
        private bool _IsSendReportCommandExecuting;
        /// <summary>
        /// Once the upload succeeds, a failed follow-up step does not cause a second upload. The
        /// next press of send skips straight to the follow-up. ApplyQueryAttributes and
        /// ClearProperties reset it.
        /// </summary>
        private bool _IsReportSent;
        /// <summary>
        /// Chooses the branch in SendReport. It keeps its previous value when the query has no
        /// view-state key. ClearProperties sets it to FinishRentAndSendReport.
        /// </summary>
        private ViewState _CurrentViewState;
        public ICommand SendReportCommand { get; set; }
        public ICommand TakePhotoCommand { get; set; }
        /// <summary>
        /// Photos in the order they were taken. This order numbers the multipart image parts.
        /// </summary>
        public ObservableCollection<Image> ImageCollection { get; set; } = new ObservableCollection<Image>();
        /// <summary>
        /// Kept private but handed to every Image through its Command property, so each displayed
        /// photo can trigger its own removal by ImageId.
        /// </summary>
        private ICommand DeletePhotoFromCollectionCommand { get; set; }

        public string BikeId
        {
            get => _BikeId;
            set { SetProperty(ref _BikeId, value); }
        }
        public Guid RentalId
        {
            get => _RentalId;
            set { SetProperty(ref _RentalId, value); }
        }
        public bool CanRentBeFinished
        {
            get => _CanRentBeFinished;
            set { SetProperty(ref _CanRentBeFinished, value); }
        }
        public string AccidentDescription
        {
            get => _AccidentDescription;
            // Re-runs the finish check even though only Description decides it.
            set
            {
                SetProperty(ref _AccidentDescription, value);
                CheckForRentCanBeFinished();
            }
        }
        public string Description
        {
            get => _Description;
            set
            {
                SetProperty(ref _Description, value);
                CheckForRentCanBeFinished();
            }
        }
        public bool ShowCollection
        {
            get => _ShowCollection;
            set { SetProperty(ref _ShowCollection, value); }
        }
        public bool ShowUploadButton
        {
            get => _ShowUploadButton;
            set { SetProperty(ref _ShowUploadButton, value); }
        }
        public bool ShowLoading
        {
            get => _ShowLoading;
            set { SetProperty(ref _ShowLoading, value); }
        }
        public bool IsSendReportCommandExecuting
        {
            get => _IsSendReportCommandExecuting;
            set { SetProperty(ref _IsSendReportCommandExecuting, value); }
        }
        public ViewState CurrentViewState
        {
            get => _CurrentViewState;
            set { SetProperty(ref _CurrentViewState, value); }
        }


        /// <summary>
        /// Commands are created before the reset listener is registered. Any reset therefore finds
        /// the commands already in place.
        /// </summary>
        public DamageReportViewModel(INavigationService NavigationService, IHelperService HelperService, IRentalService RentalService, IDataContentHelper DataContentHelper, IAlertService AlertService, ILocalizationService LocalizationService, IBleContext BleContext, IMediaService MediaService, IPermissionService PermissionService, IAppCenterService AppCenterService)
        {
            _NavigationService = NavigationService;
            _HelperService = HelperService;
            _RentalService = RentalService;
            _DataContentHelper = DataContentHelper;
            _AlertService = AlertService;
            _LocalizationService = LocalizationService;
            _BleContext = BleContext;
            _MediaService = MediaService;
            _PermissionService = PermissionService;
            _AppCenterService = AppCenterService;

            InitCommands();
            SubscribeListener();
        }

        private void InitCommands()
        {
            OnAppearingCommand = CommandFactory.Create(OnAppearing);

            // IsBusy is set before the send and cleared after a 200 ms pause. Each command's
            // can-execute check returns false while it is set.
            SendReportCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                IsSendReportCommandExecuting = true;

                await SendReport();
                await _HelperService.WaitFor(200);

                IsSendReportCommandExecuting = false;
                IsBusy = false;
            }, () =>
            {
                return !IsBusy;
            });

            TakePhotoCommand = CommandFactory.Create(async () =>
            {
                // A denied permission returns before IsBusy or ShowLoading is set, so nothing
                // needs undoing.
                if (!await _PermissionService.RequestCameraPermission())
                {
                    return;
                }

                IsBusy = true;
                // Cleared inside AddPhotoToCollection as soon as the camera call returns, not
                // after the pause below.
                ShowLoading = true;

                await AddPhotoToCollection();
                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, () =>
            {
                return !IsBusy;
            });

            // Takes the Guid of the image to remove.
            DeletePhotoFromCollectionCommand = CommandFactory.Create<Guid>(async (ImageId) =>
            {
                IsBusy = true;

                await RemovePhotoFromCollection(ImageId);
                await _HelperService.WaitFor(200);

                IsBusy = false;
            }, () =>
            {
                return !IsBusy;
            });
        }

        private void SubscribeListener()
        {
            // Registers ClearProperties under the key "PropertiesResetListener" so the helper
            // service can wipe this form from outside.
            _HelperService.SubscribePropertiesResetListener("PropertiesResetListener", ClearProperties);
        }

        public void ApplyQueryAttributes(IDictionary<string, string> Query)
        {
            // A new navigation allows a fresh upload even if the previous report was sent.
            _IsReportSent = false;

            if (Query.TryGetValue(nameof(BikeId), out string BikeIdString))
            {
                this.BikeId = HttpUtility.UrlDecode(BikeIdString);
            }

            if (Query.TryGetValue(nameof(RentalId), out string RentalIdString))
            {
                // Guid.Parse throws if the decoded value is not a valid GUID.
                RentalId = Guid.Parse(HttpUtility.UrlDecode(RentalIdString));
            }

            // Only the presence of these keys matters; their values are ignored. They are checked
            // in order and later matches overwrite earlier ones. With both "SecureHub" and
            // ReplaceVehicle present, the view state ends as ReplaceVehicle. The hub key is the
            // literal "SecureHub", not the enum name.
            if (Query.TryGetValue(nameof(ViewState.OnlySendReport), out _))
            {
                CurrentViewState = ViewState.OnlySendReport;
            }

            if (Query.TryGetValue("SecureHub", out _))
            {
                CurrentViewState = ViewState.IsSecureHub;
            }

            if (Query.TryGetValue(nameof(ViewState.ReplaceVehicle), out string _))
            {
                CurrentViewState = ViewState.ReplaceVehicle;
            }

            if (Query.TryGetValue(nameof(ViewState.FinishRentAndSendReport), out _))
            {
                CurrentViewState = ViewState.FinishRentAndSendReport;
            }
        }

        private void OnAppearing()
        {
            // Recomputed on each appearance so the finish state matches the Description already
            // held.
            CheckForRentCanBeFinished();
        }

        private async Task AddPhotoToCollection()
        {
            // With an error, the error is tracked and a generic alert is shown. Without an error
            // but with Data or Source null, nothing is added and no alert appears.
            var (Data, Source, Error) = await _MediaService.TakePhoto();

            ShowLoading = false;

            if (Error != null)
            {
                _AppCenterService.TrackError(Error);
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention,
                             _LocalizationService.GlobalGeneralError, InfoType.Danger));
                return;
            }

            if (Data != null && Source != null)
            {
                ImageCollection.Add(new Image
                {
                    ImageId = Guid.NewGuid(),
                    Data = Data,
                    Source = Source,
                    Command = DeletePhotoFromCollectionCommand
                });

                CheckForShowCollection();
                CheckForShowUploadButton();
            }
        }

        public async Task RemovePhotoFromCollection(Guid ImageId)
        {
            // Returns without change unless the user confirms the dialog.
            if (!await _AlertService.ShowAlert(_LocalizationService.GlobalAttention, _LocalizationService.DamageReportDialogDeletePhoto, _LocalizationService.GlobalOk, _LocalizationService.GlobalCancel))
            {
                return;
            }

            // Single throws if no image, or more than one, has this id.
            ImageCollection.Remove(ImageCollection.Single(I => I.ImageId == ImageId));
            CheckForShowCollection();
            CheckForShowUploadButton();
        }

        private void CheckForRentCanBeFinished()
        {
            // Only Description counts. A whitespace-only description still enables finishing.
            CanRentBeFinished = !string.IsNullOrEmpty(Description);
        }

        private async Task SendReport()
        {
            if (!_IsReportSent)
            {
                // Runs only while no upload has succeeded, so a retry after a failed follow-up
                // reuses the earlier upload.
                CreateMultiPartContent();

                var response = await _RentalService.SendDamageReportAsync(_DataContentHelper.GetContent());
                if (response.ErrorMessage != null)
                {
                    _AlertService.ShowInfo(response.ErrorMessage);
                    return;
                }
                _IsReportSent = true;
            }

            // The default branch covers FinishRentAndSendReport and any other state.
            switch (CurrentViewState)
            {
                case ViewState.OnlySendReport:
                    // Goes back one level before showing the success message.
                    await _NavigationService.GoTo("..", false);
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalSuccess,
                                _LocalizationService.DamageReportInfoSendReportSuccess, InfoType.Success));
                    break;
                case ViewState.IsSecureHub:
                    _HelperService.SetInnerShellAsMainPage();
                    // Sends the main page the hub lock template at its arrival-close step.
                    await _NavigationService.GoTo("//MainPage?Template=ActivateLock&HubStep=ArrivalClose", false);
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalSuccess,
                                _LocalizationService.DamageReportInfoSendReportSuccess, InfoType.Success));
                    break;
                case ViewState.ReplaceVehicle:
                    // On failure the method returns before ClearProperties, keeping the entered
                    // data and the sent flag.
                    var responseReplaceVehicle = await _RentalService.ReplaceVehicleAsync(RentalId);
                    if (responseReplaceVehicle.ErrorMessage != null)
                    {
                        _AlertService.ShowInfo(responseReplaceVehicle.ErrorMessage);
                        return;
                    }
                    _HelperService.SetInnerShellAsMainPage();
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalSuccess,
                                _LocalizationService.DamageReportInfoReplaceVehicleSuccess, InfoType.Success));
                    break;
                default:
                    var responseRental = await _RentalService.FinishRentAsync(RentalId);
                    if (responseRental.ErrorMessage != null)
                    {
                        _AlertService.ShowInfo(responseRental.ErrorMessage);
                        return;
                    }
                    else if (responseRental.ValidateMessage != null)
                    {
                        _AlertService.ShowInfo(responseRental.ValidateMessage);
                        return;
                    }
                    _HelperService.SetInnerShellAsMainPage();
                    // The bike connection is dropped only after the rental has finished
                    // successfully.
                    await _BleContext.DisconnectAsyncWrapper();
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalSuccess,
                                _LocalizationService.DamageReportInfoFinishRentAndSendReportSuccess, InfoType.Success));
                    break;
            }

            // Reached only when the upload and the follow-up both succeed.
            ClearProperties();
        }

        private void CreateMultiPartContent()
        {
            // Starts new content on each call, so parts from an earlier attempt are not added
            // twice.
            _DataContentHelper.CreateNewContent();
            // A new report id is generated on each build.
            _DataContentHelper.AddStringContent(Guid.NewGuid().ToString(), "damage_report_id");
            _DataContentHelper.AddStringContent(BikeId, "bike_id");
            // Null descriptions are sent as empty strings rather than omitted.
            _DataContentHelper.AddStringContent(!string.IsNullOrEmpty(AccidentDescription) ? AccidentDescription : "", "damage_come_about");
            _DataContentHelper.AddStringContent(!string.IsNullOrEmpty(Description) ? Description : "", "damage_description");

            // Numbering starts at 1. Three photos become image1 with Image1.jpg, image2 with
            // Image2.jpg and image3 with Image3.jpg.
            int ImageCounter = 1;
            foreach (var Image in ImageCollection)
            {
                _DataContentHelper.AddImageContent(Image.Data, $"image{ImageCounter}", $"Image{ImageCounter}.jpg");
                ImageCounter++;
            }
        }

        /// <summary>
        /// BikeId is left unchanged. Clearing Description through its setter also sets
        /// CanRentBeFinished to false.
        /// </summary>
        private void ClearProperties()
        {
            AccidentDescription = string.Empty;
            Description = string.Empty;
            ShowCollection = false;
            RentalId = Guid.Empty;
            ImageCollection.Clear();
            ShowUploadButton = true;
            CurrentViewState = ViewState.FinishRentAndSendReport;
            _IsReportSent = false;
        }

        private void CheckForShowCollection()
        {
            // Hidden again when the last photo is removed.
            ShowCollection = ImageCollection.Count > 0;
        }

        private void CheckForShowUploadButton()
        {
            // With 4 photos the button stays visible. Adding a fifth hides it, and removing one
            // shows it again.
            ShowUploadButton = ImageCollection.Count < 5;
        }
    }

    /// <summary>
    /// One displayed photo: its stream for upload, its preview source, its id and the shared delete
    /// command.
    /// </summary>
    public class Image
    {
        public Guid ImageId { get; set; }
        public Stream Data { get; set; }
        public ImageSource Source { get; set; }
        public ICommand Command { get; set; }
    }
}
