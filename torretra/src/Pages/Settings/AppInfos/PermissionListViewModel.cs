/*
 * Represents one row of the permission list: display text plus two booleans, granted and status
 * active, filled by awaiting the delegate fields. The owner configures a row by assigning those
 * delegates, not by subclassing. The defaults report false for both booleans and make asking a
 * no-op.
 */
using System;
using System.ComponentModel;
using torretra.Framework.MVVM;
using torretra.Framework.Resources;
using torretra.Framework.Converters;
using Xamarin.Forms;
using System.Threading.Tasks;
using System.Windows.Input;

namespace torretra.Pages.Settings.AppInfos
{
    public class PermissionListViewModel : BaseViewModel
    {
        #region -- Public Properties --

        public ICommand AskForPermissionCommand { get; set; }

        public string Name
        {
            // Upper-cased on every read using the current culture, so "Camera" shows as "CAMERA".
            // Name must be set before it is read, since the getter calls ToUpper on the stored
            // value.
            get => _Name.ToUpper();
            set => SetProperty(ref _Name, value);
        }

        public string Description
        {
            get { return _Description; }
            set => SetProperty(ref _Description, value);
        }

        public bool IsPermissionGranted
        {
            get => _IsPermissionGranted;
            set => SetProperty(ref _IsPermissionGranted, value);
        }

        public bool IsStatusActive
        {
            get => _IsStatusActive;
            set => SetProperty(ref _IsStatusActive, value);
        }

        public string Icon
        {
            get => _Icon;
            set => SetProperty(ref _Icon, value);
        }

        public bool ShowPermissionLabel
        {
            get => _ShowPermissionLabel;
            set => SetProperty(ref _ShowPermissionLabel, value);
        }

        public bool ShowStatusLabel
        {
            get => _ShowStatusLabel;
            set => SetProperty(ref _ShowStatusLabel, value);
        }

        #endregion

        #region -- Public Func Properties

        /// <summary>
        /// Defaults are not granted, not active and nothing to ask; any row that skips a delegate
        /// keeps that default.
        /// </summary>
        public Func<Task<bool>> CheckPermissionStateFunc = () => Task.FromResult(false);

        public Func<Task<bool>> CheckStatusFunc = () => Task.FromResult(false);

        public Func<Task> AskForPermissionFunc = () => Task.CompletedTask;

        #endregion

        #region -- Private helpers --

        string _Name;
        string _Description;
        bool _IsPermissionGranted;
        bool _IsStatusActive;
        string _Icon;
        /// <summary>
        /// Both labels show unless a row turns them off.
        /// </summary>
        bool _ShowPermissionLabel = true;
        bool _ShowStatusLabel = true;

        #endregion

        #region -- Constructor --

        public PermissionListViewModel()
        {
            AskForPermissionCommand = new Command(async () =>
            {
                // Asks only while not granted. The result is not re-read here, so
                // IsPermissionGranted keeps its old value until CheckPermissionState runs again.
                if (!IsPermissionGranted)
                {
                    await AskForPermissionFunc();
                }
            });
        }

        #endregion

        #region -- Public Functions --

        public virtual async Task CheckPermissionState()
        {
            IsPermissionGranted = await CheckPermissionStateFunc();
        }

        public virtual async Task CheckStatus()
        {
            IsStatusActive = await CheckStatusFunc();
        }

        #endregion
    }
}
