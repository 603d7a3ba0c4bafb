/*
 * Loads the account's transaction list for display. When the page appears, five placeholder rows
 * are shown while the user service request runs, then they are replaced by the returned list.
 * Pull-to-refresh runs the same load.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.User;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.CreditsTariffs
{
    public class AccountTransactionsViewModel : BaseViewModel
    {
        private readonly IHelperService _HelperService;
        private readonly IAlertService _AlertService;
        private readonly IUserService _UserService;

        /// <summary>
        /// Placeholder rows shown while the real transactions load; built once in the constructor
        /// and reused on every load.
        /// </summary>
        private List<AccountTransactions> _SkeletonItems;
        public ICommand PullToRefreshCommand { get; private set; }

        public List<AccountTransactions> Transactions
        {
            get => _Transactions;
            set => SetProperty(ref _Transactions, value);
        }
        private List<AccountTransactions> _Transactions = new List<AccountTransactions>();

        public AccountTransactionsViewModel(IHelperService HelperService, IAlertService AlertService, IUserService UserService)
        {
            _HelperService = HelperService;
            _AlertService = AlertService;
            _UserService = UserService;

            // Must run before any command executes, because OnAppearing assigns this list to
            // Transactions before awaiting the request.
            CreateSkeletonItems();
            InitCommands();
        }

        private void InitCommands()
        {
            OnAppearingCommand = CommandFactory.Create(async () => await OnAppearing());

            // The can-execute predicate reports false while IsBusy is set; IsBusy is cleared only
            // after the helper's wait finishes.
            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await OnAppearing();
                IsRefreshing = false;
                await _HelperService.WaitFor();
                IsBusy = false;
            }, () => !IsBusy);
        }

        private async Task OnAppearing()
        {
            IsBusy = true;
          
            // Showing the skeleton first keeps the list populated during the await instead of
            // showing an empty view.
            Transactions = _SkeletonItems;
            var Response = await _UserService.RequestAccountTransactionsAsync();
            // The error is only shown as an alert; execution continues and still reads
            // Response.Model on the next line.
            if(Response.ErrorMessage != null)
            {
                _AlertService.ShowInfo(Response.ErrorMessage);
            }
            Transactions = Response.Model.AllTransactions;
            IsBusy = false;           
        }

        private void CreateSkeletonItems()
        {
            AccountTransactions Dummy = new AccountTransactions
            {
                Credits = "10",
                Date = DateTime.Now,
                Purpose = "Purpose"
            };

            // The same Dummy instance appears five times, giving five identical placeholder rows.
            _SkeletonItems = new List<AccountTransactions>
            {
                Dummy,
                Dummy,
                Dummy,
                Dummy,
                Dummy
            };
        }
    }
}
