/*
 * Connects to a smart bike lock through the Daltetia library and shows its state as text on a
 * developer page. The constructor subscribes to the lock's state-change and disconnect events, so
 * LockState follows the device once it is connected. The commands pass connect, disconnect, lock
 * and unlock requests on to the library.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Daltetia;
using torretra.Services.Alerts;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Dev
{
    [ExcludeFromCodeCoverage]
    public class DaltetiaViewModel : BaseViewModel
    {
        private readonly IAlertService _AlertService;
        private readonly IDaltetia _Daltetia;
        private string _LockState;
        
        public ICommand ConnectCommand { get; set; }
        public ICommand DisconnectCommand { get; set; }
        public ICommand LockCommand { get; set; }
        public ICommand UnlockCommand { get; set; }
  
        public string LockState { get => _LockState; set => SetProperty(ref _LockState, value); }

        public DaltetiaViewModel(IDaltetia Daltetia, IAlertService AlertService)
        {
            _Daltetia = Daltetia;
            _AlertService = AlertService;
            InitCommands();
        }

        private void InitCommands()
        {
            // These handlers are attached once per view model, when the constructor calls
            // InitCommands. LockState shows the name of the state the library reports.
            _Daltetia.LockStateChanged += (_, State) =>
            {
                LockState = State.ToString();
            };

            _Daltetia.Disconnected += (_, _) =>
            {
                LockState = "Disconnected";
            };

            ConnectCommand = CommandFactory.Create(async () =>
            {
                try
                {
                    IsBusy = true;
                    
                    // The access token is set before every connect attempt, and an alert shows any
                    // exception from either call. IsBusy is cleared after both outcomes, so the
                    // !IsBusy guard lets the command run again.
                    _Daltetia.SetAccessToken("YOUR_DALTETIA_ACCESS_TOKEN");
                    await _Daltetia.Connect("DE:65:78:06:05:F8");
                }
                catch(Exception Exc)
                {
                    await _AlertService.ShowAlert("Connect Failed", Exc.Message, "ok");
                }

                IsBusy = false;
            }, _ => !IsBusy);

            // These calls go straight to the library with no busy guard. The resulting lock state
            // reaches the page only through the LockStateChanged handler.
            DisconnectCommand = CommandFactory.Create(() => _Daltetia.Disconnect());
            LockCommand = CommandFactory.Create(() => _Daltetia.Lock());
            UnlockCommand = CommandFactory.Create(() => _Daltetia.Unlock());
        }
    }
}
