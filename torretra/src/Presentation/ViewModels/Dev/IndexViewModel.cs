/*
 * Backs the developer index page, where each command navigates to one developer page by passing
 * that page's route name to the navigation service's GoTo and awaiting it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using torretra.Services.Navigation;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Dev
{
    [ExcludeFromCodeCoverage]
    public class IndexViewModel : BaseViewModel
    {
        private readonly INavigationService _NavigationService;

        public ICommand DebugPageCommand { get; set; }
        public ICommand ButtonPageCommand { get; set; }
        public ICommand SlideButtonPageCommand { get; set; }
        public ICommand ImplementLockCommand { get; set; }
        public ICommand AnalyticsPageCommand { get; set; }
        public ICommand DaltetiaPageCommand { get; set; }
        public ICommand LocalNotificationsPageCommand { get; set; }
        public ICommand SliderPageCommand { get; set; }

        public IndexViewModel(INavigationService NavigationService)
        {
            _NavigationService = NavigationService;
            InitCommands();
        }

        private void InitCommands()
        {
            // This can-execute predicate, repeated on most commands here, keeps navigation from
            // starting while the view model is busy or refreshing.
            DebugPageCommand = CommandFactory.Create(async () =>
            {
                await _NavigationService.GoTo("DebugPage");
            }, _ => !IsBusy && !IsRefreshing);

            ButtonPageCommand = CommandFactory.Create(async () =>
            {
                await _NavigationService.GoTo("ButtonsPage");
            }, _ => !IsBusy && !IsRefreshing);
            
            // This command and ImplementLockCommand have no predicate, so they stay available even
            // while IsBusy or IsRefreshing is set.
            SlideButtonPageCommand = CommandFactory.Create(async () =>
            {
                await _NavigationService.GoTo("SlideButtonPage");
            });
            
            ImplementLockCommand = CommandFactory.Create(async () =>
            {
                await _NavigationService.GoTo("ImplementLockPage");
            });

            AnalyticsPageCommand = CommandFactory.Create(async () =>
            {
                await _NavigationService.GoTo("DiagnosticsPage");
            }, _ => !IsBusy && !IsRefreshing);
            
            DaltetiaPageCommand = CommandFactory.Create(async () =>
            {
                await _NavigationService.GoTo("DaltetiaPage");
            }, _ => !IsBusy && !IsRefreshing);
            
            SliderPageCommand = CommandFactory.Create(async () =>
            {
                await _NavigationService.GoTo("SliderPage");
            }, _ => !IsBusy && !IsRefreshing);
        }
    }
}
