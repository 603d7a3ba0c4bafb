/*
 * Drives a hint page. When the page appears, it picks a control template. For the lock-not-found
 * hint it also picks a list of localized hint lines based on Identifier. When the page disappears,
 * it saves the user's opt-out choices through the hint service. CurrentHintType holds a HintType
 * name as text and is compared with the enum's ToString values, so it and Identifier must be set
 * before the appearing command runs. The two toggle commands only flip local flags, which are
 * acted on at disappearing time, and the close command only requests the '..' route.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using torretra.Presentation.Pages.Hint.Templates;
using torretra.Services.Hints;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.Hint
{
    public class HintViewModel : BaseViewModel
    {
        #region Services

        private readonly INavigationService _NavigationService;

        private readonly ILocalizationService _LocalizationService;

        private readonly IHintService _HintService;

        #endregion

        #region Constructor

        public HintViewModel(INavigationService NavigationService,
                             ILocalizationService LocalizationService,
                             IHintService HintService)
        {
            _NavigationService = NavigationService;
            _LocalizationService = LocalizationService;
            _HintService = HintService;
            // Commands are built in the constructor so that they exist as soon as the view model
            // does, before any binding reads them.
            InitCommands();
        }
        #endregion

        #region Commands

        public ICommand CloseHintCommand
        {
            get;
            private set;
        }
        public ICommand HideThisHintCommand
        {
            get;
            private set;
        }
        public ICommand HideAllHintsCommand
        {
            get;
            private set;
        }
        #endregion

        #region Properties 

        private ControlTemplate _CurrentTemplate;
        public ControlTemplate CurrentTemplate
        {
            get => _CurrentTemplate;
            set => SetProperty(ref _CurrentTemplate, value);
        }

        /// <summary>
        /// Plain auto-property with no change notification. It holds a HintType name such as
        /// "LockNotFound", which OnDisappearingCommand later turns back into the enum with
        /// Enum.Parse.
        /// </summary>
        public string CurrentHintType { get; set; }

        /// <summary>
        /// Starts as an empty list, not null, so bindings have a value before OnAppearingCommand
        /// runs. It stays empty when the hint type or Identifier matches no branch.
        /// </summary>
        private List<ListItem> _HintListing = new();
        public List<ListItem> HintListing
        {
            get => _HintListing;
            private set => SetProperty(ref _HintListing, value);
        }

        private bool _HideThisHint;
        public bool HideThisHint
        {
            get => _HideThisHint;
            set => SetProperty(ref _HideThisHint, value);
        }

        private bool _HideAllHints;
        public bool HideAllHints
        {
            get => _HideAllHints;
            set => SetProperty(ref _HideAllHints, value);
        }

        private string _Identifier;
        public string Identifier
        {
            get => _Identifier;
            set => SetProperty(ref _Identifier, value);
        }

        #endregion

        #region Init Commands

        private void InitCommands()
        {
            OnAppearingCommand = CommandFactory.Create(() =>
            {
                // Only the LockNotFound hint fills HintListing. The LockWithoutApp branch below
                // sets a template but leaves the listing as it already was.
                if (CurrentHintType == HintType.LockNotFound.ToString())
                {
                    CurrentTemplate = new LockNotFoundTemplate(typeof(Pages.Hint.Templates.LockNotFound));

                    if (!string.IsNullOrEmpty(Identifier))
                    {
                        // AxaLock and DaltetiaLock share a six-line list that puts the
                        // turn-display-on hint second. AxaErlLock gets only the five common lines.
                        // Any other identifier leaves HintListing unchanged.
                        switch(Identifier)
                        {
                            case "AxaLock":
                            case "DaltetiaLock":
                                HintListing = new List<ListItem>()
                                {
                                    new ListItem(){Content = _LocalizationService.HintLockNotFound1},
                                    new ListItem(){Content = _LocalizationService.HintAxaLockTurnDisplayOn},
                                    new ListItem(){Content = _LocalizationService.HintLockNotFound2},
                                    new ListItem(){Content = _LocalizationService.HintLockNotFound3},
                                    new ListItem(){Content = _LocalizationService.HintLockNotFound4},
                                    new ListItem(){Content = _LocalizationService.HintLockNotFound5}
                                };
                            break;
                            case "AxaErlLock":
                                HintListing = new List<ListItem>()
                                {
                                    new ListItem(){Content = _LocalizationService.HintLockNotFound1},
                                    new ListItem(){Content = _LocalizationService.HintLockNotFound2},
                                    new ListItem(){Content = _LocalizationService.HintLockNotFound3},
                                    new ListItem(){Content = _LocalizationService.HintLockNotFound4},
                                    new ListItem(){Content = _LocalizationService.HintLockNotFound5}
                                };
                            break;
                        }
                    }
                }

                if (CurrentHintType == HintType.LockWithoutApp.ToString())
                {
                    CurrentTemplate = new LockWithoutAppTemplate(typeof(Pages.Hint.Templates.LockWithoutApp));
                }
            });

            CloseHintCommand = CommandFactory.Create(async () =>
            {
                // Closing only navigates. The opt-out flags are stored later by
                // OnDisappearingCommand, not here.
                await _NavigationService.GoTo("..", false);
            }
            );
            OnDisappearingCommand = CommandFactory.Create(() =>
            {
                if (HideThisHint)
                {
                    // Enum.Parse throws if CurrentHintType is null or not a HintType name, so this
                    // path needs it set to one. The hint is hidden per type and Identifier pair.
                    _HintService.HideHintInFuture(Enum.Parse<HintType>(CurrentHintType), Identifier);
                }

                if (HideAllHints)
                {
                    // This line is reached only when HideAllHints is true, so the value passed is
                    // always false. Hints are turned off globally, and unticking the option never
                    // passes true here.
                    _HintService.SetGlobalShowHintFlag(!HideAllHints);
                }
            }
            );

            HideThisHintCommand = CommandFactory.Create(() =>
            {
                // Toggles only the local flag. Nothing is stored until the page disappears.
                HideThisHint = !HideThisHint;
            }
            );

            HideAllHintsCommand = CommandFactory.Create(() =>
            {
                HideAllHints = !HideAllHints;
            }
            );
        }
        #endregion
    }

    /// <summary>
    /// Wraps each hint line in a Content property so the list can be bound item by item.
    /// </summary>
    public class ListItem
    {
        public string Content
        {
            get;
            set;
        }
    }
}
