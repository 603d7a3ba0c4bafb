/*
 * Sets up the damage report page: it builds the page's controls, keeps the logger and report
 * service, and binds a view model given that service plus a map bottom sheet helper taken from the
 * app's Autofac container.
 */
using Autofac;
using torretra.Core.Interfaces.Services;
using torretra.Presentation.Interfaces.Services;
using torretra.Presentation.ViewModels.Rental.DamageReport;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental.DamageReport
{
    public partial class DamageReportPage : ContentPage
    {
        #region Fields

        private readonly Core.Interfaces.Services.ILogger _logger;
        private readonly IDamageReportService _damageReportService;

        #endregion Fields

        #region Constructors

        public DamageReportPage(Core.Interfaces.Services.ILogger logger, IDamageReportService damageReportService)
        {
            InitializeComponent();
            _logger = logger;
            _damageReportService = damageReportService;
            // The helper is resolved from App.Container, not injected, so that container must be
            // built before this page is created.
            BindingContext = new DamageReportPageViewModel(App.Container.Resolve<IMapBottomSheetViewHelper>(), _damageReportService);
        }

        #endregion Constructors
    }
}
