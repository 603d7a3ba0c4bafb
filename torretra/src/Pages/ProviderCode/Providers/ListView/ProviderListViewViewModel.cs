/*
 * Wraps one ProviderConfig as a row in the provider list, copying its name and logo address into
 * bindable properties.
 */
using torretra.Data.Entities;
using torretra.Presentation.ViewModels;

namespace torretra.Pages.ProviderCode.Providers.ListView
{
    public class ProviderListViewViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Kept so a tapped row can hand its provider's URLs on to the login flow.
        /// </summary>
        public ProviderConfig ProviderConfig;

        #endregion

        #region Databinding Properties

        private string _Name;
        public string Name
        {
            get => _Name;
            set => SetProperty(ref _Name, value);
        }

        private string _LogoUrl;
        public string LogoUrl
        {
            get => _LogoUrl;
            set => SetProperty(ref _LogoUrl, value);
        }

        #endregion

        #region Constructor

        public ProviderListViewViewModel(ProviderConfig NewProviderConfig)
        {
            ProviderConfig = NewProviderConfig;

            UpdateViewModel(ProviderConfig);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Overwrites only Name and LogoUrl from the given config. The stored ProviderConfig field
        /// is not replaced here.
        /// </summary>
        public void UpdateViewModel(ProviderConfig NewProviderConfig)
        {
            Name = NewProviderConfig.Name;
            LogoUrl = NewProviderConfig.AppLogo;
        }

        #endregion

    }
}
