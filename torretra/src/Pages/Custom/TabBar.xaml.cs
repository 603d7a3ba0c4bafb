/*
 * Keeps a three-tab strip in step with the bindable ActiveTab property. Each change to ActiveTab
 * rebuilds TabItemCollection with localized titles, and each item gets either the active or the
 * plain Frame, StackLayout and Label styles from the view's resources. The XAML lays out that
 * collection side by side and sends each tap to ItemTappedCommand with the item's Pos. The
 * collection must exist before InitializeComponent runs, because the layout binds to it.
 */
using torretra.Services.Localization;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Custom
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabBar : ContentView
    {
        /// <summary>
        /// propertyChanged only fires when the value actually changes. The collection therefore
        /// stays empty until ActiveTab is set to something other than the default 10. A value
        /// outside 0–2 shows all three tabs unhighlighted.
        /// </summary>
        public static readonly BindableProperty ActiveTabProperty =
            BindableProperty.Create(
                nameof(ActiveTab), typeof(int), typeof(TabBar),
                propertyChanged: ActiveTabChanged, defaultValue: 10);

        /// <summary>
        /// Receives Pos (0, 1 or 2) as its parameter. Tapping does not change ActiveTab, so the
        /// highlight only moves when the host sets ActiveTab.
        /// </summary>
        public static readonly BindableProperty ItemTappedCommandProperty =
            BindableProperty.Create(nameof(ItemTappedCommand), typeof(ICommand), typeof(TabBar));

        private ObservableCollection<TabBarItem> _TabItemCollection;
        public ObservableCollection<TabBarItem> TabItemCollection { get => _TabItemCollection; set => _TabItemCollection = value; }

        private readonly ILocalizationService _LocalizationService;

        public TabBar()
        {
            // Created before InitializeComponent so the XAML binding finds a collection rather
            // than null.
            TabItemCollection = new ObservableCollection<TabBarItem>();
            _LocalizationService = new LocalizationService();
            InitializeComponent();
        }
        /// <summary>
        /// Clearing and re-adding lets the ObservableCollection notify the bindable layout. For
        /// example, with CurrentPosition 1, only the second item gets the RootActive, BarActive and
        /// TitleActive styles.
        /// </summary>
        private void InitTabCollection(int CurrentPosition)
        {
            TabItemCollection.Clear();

            TabItemCollection.Add(new TabBarItem
            {
                Title = _LocalizationService.MyRentObrevanFirstTabTitle,
                Pos = 0,
                StyleFrame = CurrentPosition == 0 ? (Style)Resources["RootActive"] : (Style)Resources["Root"],
                StyleStackLayout =
                CurrentPosition == 0 ? (Style)Resources["BarActive"] : (Style)Resources["Bar"],
                StyleLabel = CurrentPosition == 0 ? (Style)Resources["TitleActive"] : (Style)Resources["Title"],
            });

            TabItemCollection.Add(new TabBarItem
            {
                Title = _LocalizationService.MyRentObrevanSecondTabTitle,
                Pos = 1,
                StyleFrame = CurrentPosition == 1 ? (Style)Resources["RootActive"] : (Style)Resources["Root"],
                StyleStackLayout =
                CurrentPosition == 1 ? (Style)Resources["BarActive"] : (Style)Resources["Bar"],
                StyleLabel = CurrentPosition == 1 ? (Style)Resources["TitleActive"] : (Style)Resources["Title"],
            });

            TabItemCollection.Add(new TabBarItem
            {
                Title = _LocalizationService.MyRentObrevanThirdTabTitle,
                Pos = 2,
                StyleFrame = CurrentPosition == 2 ? (Style)Resources["RootActive"] : (Style)Resources["Root"],
                StyleStackLayout =
                CurrentPosition == 2 ? (Style)Resources["BarActive"] : (Style)Resources["Bar"],
                StyleLabel = CurrentPosition == 2 ? (Style)Resources["TitleActive"] : (Style)Resources["Title"],
            });
        }
        /// <summary>
        /// Runs for every change of ActiveTab on any TabBar and rebuilds that instance's items.
        /// </summary>
        private static void ActiveTabChanged(BindableObject Bindable, object Oldvalue, object Newvalue)
        {
            ((TabBar)Bindable).InitTabCollection((int)Newvalue);
        }

        public int ActiveTab
        {
            get => (int)GetValue(ActiveTabProperty);
            set => SetValue(ActiveTabProperty, value);
        }
        public ICommand ItemTappedCommand
        {
            get => (ICommand)GetValue(ItemTappedCommandProperty);
            set => SetValue(ItemTappedCommandProperty, value);
        }
    }
}
