/*
 * Backs a settings screen of legal and info links. The constructor stores the navigation service
 * and builds every command once. Four commands each navigate to one page type, and pull-to-refresh
 * clears the refresh flag and then calls InitViewModel.
 */
using System;
using System.Windows.Input;
using torretra.Framework.Localization;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.WebViews.Imprint;
using torretra.Pages.WebViews.Other;
using torretra.Pages.WebViews.Policy;
using torretra.Pages.WebViews.TermsOfUse;
using Xamarin.Forms;

namespace torretra.Pages.Settings.LawAndInfo
{
    public class LawAndInfoViewModel : BaseViewModel
    {

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand NavigateToImprintPage { get; set; }
        public ICommand NavigateToPolicyPage { get; set; }
        public ICommand NavigateToTermsOfUsePage { get; set; }
        public ICommand NavigateToOtherPage { get; set; }

        private readonly INavigationService _NavigationService;


        public LawAndInfoViewModel(
            INavigationService NavigationService
            )
        {
            _NavigationService = NavigationService;
            // Commands are assigned here, so they are already set when a view binds to them after
            // construction.
            InitBtnCommands();
        }


        public void InitViewModel()
        {
           
        }

        #region Buttons
        void InitBtnCommands()
        {
            PullToRefreshCommand = new Command(() =>
            {
                // Clears the refresh flag from BaseViewModel before InitViewModel runs.
                IsRefreshing = false;
                InitViewModel();
            });
            // Each navigation command passes only a page type to NavigateToAsync, with no
            // arguments.
            NavigateToImprintPage = new Command(async () =>{ await _NavigationService.NavigateToAsync<ImprintPage>();});
            NavigateToPolicyPage = new Command(async () => { await _NavigationService.NavigateToAsync<PolicyPage>(); });
            NavigateToTermsOfUsePage = new Command(async () => { await _NavigationService.NavigateToAsync<TermsOfUsePage>(); });
            NavigateToOtherPage = new Command(async () => { await _NavigationService.NavigateToAsync<OtherPage>(); });
        }
        #endregion


    }
}
