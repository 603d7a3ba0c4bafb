/*
 * Decides whether to show lock hints and keeps a list of hidden hint keys, saved in settings as
 * JSON. SetupHiddenList must run first, because the list is null until it loads. ShowHint checks
 * the global flag, then the hidden list, then navigates to the hint page for the known lock names.
 * Hiding, enabling or clearing a hint changes the list in memory and writes it straight back to
 * settings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using torretra.Services.HelperService;
using torretra.Services.Navigation;
using torretra.Services.Settings;

namespace torretra.Services.Hints
{
    public class HintService : IHintService
    {
        private readonly ISettingsService _SettingsService;
        private readonly INavigationService _NavigationService;
        private readonly IHelperService _HelperService;

        /// <summary>
        /// Null until SetupHiddenList runs; every member that uses it needs that call first.
        /// </summary>
        private List<string> _HiddenHintList;

        public HintService(ISettingsService SettingsService, INavigationService NavigationService, IHelperService HelperService)
        {
            _SettingsService = SettingsService;
            _NavigationService = NavigationService;
            _HelperService = HelperService;
        }

        public void SetupHiddenList()
        {
            // A null deserialization result, for example when nothing has been stored, falls back
            // to an empty list.
            _HiddenHintList = _HelperService.DeserializeObject<List<string>>(_SettingsService.AppInfosAlreadySeenHints);
            if (_HiddenHintList == null)
            {
                _HiddenHintList = new List<string>();
            }
        }

        public List<string> GetHiddenList()
        {
            return _HiddenHintList;
        }

        public async Task ShowHint(HintType Type, string LockName)
        {
            if (!GetGlobalShowHints())
            {
                return;
            }

            // A hidden key suppresses only that one type and lock pair.
            if (_HiddenHintList.Contains(GenerateHintKey(Type, LockName)))
            {
                return; // In case the user has disabled it => Not show.
            }

            switch (Type)
            {
                case HintType.LockNotFound:
                    await ShowLockNotFoundHint(LockName);
                    break;
                case HintType.LockWithoutApp:
                    await ShowLockCloseHint(LockName);
                    break;
            }
        }

        private static string GenerateHintKey(HintType Type, string LockName)
        {
            // LockNotFound with "AxaLock" gives "LockNotFound_AxaLock".
            return $"{Type}_{LockName}";
        }

        private async Task ShowLockNotFoundHint(string LockName)
        {
            // Only these three lock names navigate; any other name shows nothing. All three build
            // the same route, for example "?Identifier=AxaErlLock&HintType=LockNotFound" appended
            // to the hint page path.
            switch (LockName)
            {
                case "AxaLock":
                case "DaltetiaLock":
                    await _NavigationService.GoTo($"{Navigation.RoutePaths.HintPage}?Identifier={LockName}&HintType={HintType.LockNotFound}", false);
                    break;
                case "AxaErlLock":
                    await _NavigationService.GoTo($"{Navigation.RoutePaths.HintPage}?Identifier={LockName}&HintType={HintType.LockNotFound}", false);
                    break;
            }
        }

        private async Task ShowLockCloseHint(string LockName)
        {
            // Only AxaLock has this hint; any other name returns without navigating.
            if(LockName == "AxaLock")
            {
                await _NavigationService.GoTo($"{Navigation.RoutePaths.HintPage}?Identifier={LockName}&HintType={HintType.LockWithoutApp}", false);
            }
        }

        private bool GetGlobalShowHints()
        {
            return _SettingsService.AppInfosShowHints;
        }

        public void SetGlobalShowHintFlag(bool Value)
        {
            _SettingsService.AppInfosShowHints = Value;
        }

        public void HideHintInFuture(HintType Type, string LockName)
        {
            // Add does not check for duplicates, so hiding the same hint twice stores the key
            // twice, and one Remove in EnableHintByName drops only one copy.
            _HiddenHintList.Add(GenerateHintKey(Type, LockName));
            // Writes the whole list back as JSON, so SetupHiddenList reads the change on its next
            // load.
            _SettingsService.AppInfosAlreadySeenHints = _HelperService.SerializeObject(_HiddenHintList);
        }

        public void EnableHintByName(HintType Type, string LockName)
        {
            _HiddenHintList.Remove(GenerateHintKey(Type, LockName));
            _SettingsService.AppInfosAlreadySeenHints = _HelperService.SerializeObject(_HiddenHintList);
        }

        public void ClearHiddenHintList()
        {
            _HiddenHintList.Clear();
            _SettingsService.AppInfosAlreadySeenHints = _HelperService.SerializeObject(_HiddenHintList);
        }
    }
}
