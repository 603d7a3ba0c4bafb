/*
 * Drives a developer page for trying out button styles and states with simulated work. Each
 * command waits a fixed Task.Delay and then flips a bindable flag. The primary and secondary
 * buttons both toggle IsPrimaryOrSecondaryActive, pull-to-refresh toggles IsButtonEnabled, and
 * each spinner button holds its own requesting flag for the length of its delay. The can-execute
 * predicates tie the commands together through IsBusy, IsRefreshing and IsSpinnerButtonRequesting.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Dev
{
    [ExcludeFromCodeCoverage]
    public class ButtonsViewModel : BaseViewModel
    {
        public ICommand PrimaryButtonCommand { get; set; }
        public ICommand SecondaryButtonCommand { get; set; }
        public ICommand PullToRefreshCommand { get; set; }
        public ICommand SpinnerButtonCommand { get; set; }
        public ICommand SpinnerButton2Command { get; set; }

        private bool _IsButtonEnabled = true;
        public bool IsButtonEnabled { get => _IsButtonEnabled; set => SetProperty(ref _IsButtonEnabled, value); }

        private bool _IsSpinnerButtonRequesting, _IsSpinnerButton2Requesting, _IsPrimaryOrSecondaryActive;
        public bool IsSpinnerButtonRequesting { get => _IsSpinnerButtonRequesting; set => SetProperty(ref _IsSpinnerButtonRequesting, value); }
        public bool IsSpinnerButton2Requesting { get => _IsSpinnerButton2Requesting; set => SetProperty(ref _IsSpinnerButton2Requesting, value); }
        public bool IsPrimaryOrSecondaryActive { get => _IsPrimaryOrSecondaryActive; set => SetProperty(ref _IsPrimaryOrSecondaryActive, value); }


        public ButtonsViewModel()
        {
            InitCommands();
        }

        private void InitCommands()
        {
            // Primary and secondary share one flag, so pressing either one inverts the state that
            // both buttons show. They are blocked while the view model is busy or refreshing, or
            // while the first spinner runs, but not while the second spinner runs.
            PrimaryButtonCommand = CommandFactory.Create(async () =>
                {
                    await Task.Delay(300);

                    // Switch Button Color
                    IsPrimaryOrSecondaryActive = !IsPrimaryOrSecondaryActive;
                }
                , _ => !IsBusy && !IsRefreshing && !IsSpinnerButtonRequesting);

            SecondaryButtonCommand = CommandFactory.Create(async () =>
                {
                    await Task.Delay(300);

                    // Switch Button Color
                    IsPrimaryOrSecondaryActive = !IsPrimaryOrSecondaryActive;
                },
                _ => !IsBusy && !IsRefreshing && !IsSpinnerButtonRequesting);

            PullToRefreshCommand = CommandFactory.Create(async () =>
                {
                    // IsBusy is set for the 1200 ms delay, which blocks this command, both buttons
                    // and both spinner commands. IsRefreshing is cleared along with IsBusy so the
                    // two flags end together.
                    IsBusy = true;

                    await Task.Delay(1200);

                    IsBusy = false;
                    IsRefreshing = false;

                    // Switch Button enabled
                    IsButtonEnabled = !IsButtonEnabled;
                },
                _ => !IsBusy && !IsSpinnerButtonRequesting && !IsRefreshing);

            // The spinner commands check only IsBusy, so they can overlap each other and the
            // primary and secondary buttons. Only the first spinner's flag is part of the other
            // buttons' predicates.
            SpinnerButtonCommand = CommandFactory.Create(async () =>
                {
                    IsSpinnerButtonRequesting = true;

                    await Task.Delay(1200);

                    IsSpinnerButtonRequesting = false;
                }, 
                _ => !IsBusy);
            
            SpinnerButton2Command = CommandFactory.Create(async () =>
                {
                    IsSpinnerButton2Requesting = true; 

                    await Task.Delay(1200);
                    
                    IsSpinnerButton2Requesting = false; 
                }, 
                _ => !IsBusy);
        }
    }
}
