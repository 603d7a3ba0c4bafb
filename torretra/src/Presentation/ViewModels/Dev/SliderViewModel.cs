/*
 * Backs a UI-only slider page that sets a battery charge level in steps of 20 percent.
 * ChargingStateBatteryCommand takes "+" or "-" as its parameter, moves ChargingStateBattery within
 * 0 to 100, and rewrites ChargingStateText as a percentage. Until the first press, the text keeps
 * the starting value set in the constructor.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using torretra.Services.AppConfig;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Dev
{
    /// <summary>
    /// This ViewModel is only for ui implementation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SliderViewModel : BaseViewModel
    {
        private int _ChargingStateBattery;
        private string _ChargingStateText; // Bekommt hier den bitte angeben string, wenn kein slider benutzt wurde
        private string _SliderImage;

        public ICommand ChargingStateBatteryCommand { get; set; }
        public int ChargingStateBattery { get => _ChargingStateBattery; set => SetProperty(ref _ChargingStateBattery, value); }
        public string ChargingStateText { get => _ChargingStateText; set => SetProperty(ref _ChargingStateText, value); }
        public string SliderImage { get => _SliderImage; set => SetProperty(ref _SliderImage, value); }

        public SliderViewModel(IAppConfigService AppConfigService)
        {
            InitCommands();
            SliderImage = AppConfigService.SliderMileageImage;
            ChargingStateText = "bitte angeben";
        }

        private void InitCommands()
        {
            // Starting at 0, "+" gives 20, 40 and so on up to 100, where the bound stops any
            // further step, and "-" at 0 does nothing. Any other parameter changes no value but
            // still rewrites the text; right after construction, for example, it sets the text to
            // "0 %".
            ChargingStateBatteryCommand = CommandFactory.Create<string>((string Direction) =>
            {
                switch (Direction)
                {
                    case "-":
                        if (ChargingStateBattery > 0)
                            ChargingStateBattery = ChargingStateBattery - 20;

                        break;
                    case "+":
                        if (ChargingStateBattery < 100)
                            ChargingStateBattery = ChargingStateBattery + 20;
                        break;
                }

                ChargingStateText = ChargingStateBattery.ToString() + " %";
            });
        }
    }
}
