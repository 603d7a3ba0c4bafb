/*
 * Represents one entry in a permission list: the owner plugs in delegates that read the permission
 * state, read a related status and request the permission, and the entry exposes the results as
 * bindable flags. Tapping runs AskForPermissionCommand, which requests the permission only while
 * it is not yet granted and then reads the state again, so IsPermissionGranted shows the user's
 * answer. The owner can also call CheckPermissionState and CheckStatus at any time to refresh the
 * two flags.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Services.HelperService;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.HelpFeedback
{
    /// <summary>
    /// This ViewModel is used in a CollectionView. Therefore it must be public, to bind it to the ItemTemplate.
    /// </summary>
    public class PermissionListViewModel : BaseViewModel
    {
        private string _Name, _Description;
        private bool _IsPermissionGranted, _IsStatusActive;
        private string _Icon;
        public ICommand AskForPermissionCommand { get; set; }
        public string Name { get => _Name; set => SetProperty(ref _Name, value); }
        public string Description { get => _Description; set => SetProperty(ref _Description, value); }
        public bool IsPermissionGranted { get => _IsPermissionGranted; set => SetProperty(ref _IsPermissionGranted, value); }
        public bool IsStatusActive { get => _IsStatusActive; set => SetProperty(ref _IsStatusActive, value); }
        public string Icon { get => _Icon; set => SetProperty(ref _Icon, value); }

        private bool _ShowPermissionLabel = true;
        public bool ShowPermissionLabel { get => _ShowPermissionLabel; set => SetProperty(ref _ShowPermissionLabel, value); }

        private bool _ShowStatusLabel = true;
        public bool ShowStatusLabel { get => _ShowStatusLabel; set => SetProperty(ref _ShowStatusLabel, value); }

        // Default implemented funcs. Same as action but required a return value
        public Func<Task<bool>> CheckPermissionStateFunc = () => Task.FromResult(false);
        /// <summary>
        /// Until the owner replaces them, both check delegates report false and the request does
        /// nothing, so an entry that is never set up always shows as not granted and not active.
        /// </summary>
        public Func<Task<bool>> CheckStatusFunc = () => Task.FromResult(false);
        public Func<Task> AskForPermissionFunc = () => Task.CompletedTask;

        public PermissionListViewModel(IHelperService HelperService)
        {
            AskForPermissionCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                // When the permission is already granted, no request is made, so a second tap does
                // not prompt again. The state is read again right after the request because the
                // request delegate returns nothing about the outcome.
                if (!IsPermissionGranted)
                {
                    await AskForPermissionFunc();
                    await CheckPermissionState();
                }

                // This pause runs on both paths, so IsBusy stays true for at least this long even
                // when no request was made.
                await HelperService.WaitFor(200);

                IsBusy = false;
            },
            () => !IsBusy);

        }

        public async Task CheckPermissionState() => IsPermissionGranted = await CheckPermissionStateFunc();
        public async Task CheckStatus() => IsStatusActive = await CheckStatusFunc();
    }

    public class TechnicalInfosMessage { }
}
