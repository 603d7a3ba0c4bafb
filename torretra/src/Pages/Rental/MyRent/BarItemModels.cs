using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using torretra.Presentation.ViewModels;
using torretra.Framework.Lock;
using Xamarin.Forms;

namespace torretra.Pages.Rental.MyRent
{
    /// <summary>
    /// Item that presents the vehicle status in the <see cref="MyRentPage"/>.
    /// </summary>
    public class BarItemViewModel : BaseViewModel
    {
        private bool _ShowInfo;
        private bool _IsObrevanButtonVisible;

        public BarItemViewModel()
        {
        }

        /// <summary>
        /// Toggles between the details and buttons
        /// </summary>
        public bool ShowInfo
        {
            get => _ShowInfo;
            set
            {
                SetProperty(ref _ShowInfo, value);
                IsButtonVisible();
            }
        }

        /// <summary>
        /// Used for binding the visibility of the arrow button
        /// </summary>
        public bool IsObrevanButtonVisible
        {
            get => _IsObrevanButtonVisible;
            set => SetProperty(ref _IsObrevanButtonVisible, value);
        }

        /// <summary>
        /// Indicates whether this rental is a Obrevan rental or a BLE rental.
        /// </summary>
        public bool IsObrevan { get; set; }

        /// <summary>
        /// Text on the header of the rent.
        /// </summary>
        public string TitleSmall { get; set; }

        /// <summary>
        /// Text on the footer of the rent.
        /// </summary>
        public string TitleBig { get; set; }

        /// <summary>
        /// Url of the image of the vehicle.
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// The visual representation of the <see cref="LockState"/> of the rent.
        /// </summary>
        public LockState ViewLockState { get; set; }

        /// <summary>
        /// The Ble contact to the lock and the command attached (Open/Close/ etc...).
        /// </summary>
        public ILockContext LockContext { get; set; }

        /// <summary>
        /// Binding for calling the api-call for pressing <see cref="LockContext"/>.
        /// </summary>
        public ICommand ButtonCommand { get; set; }

        /// <summary>
        /// For the animated collection. Can be ignored.
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// Defines if the arrow-button should be shown.
        /// </summary>
        public bool ShowObrevanButton { get; set; }

        public BarItemViewModel(bool IsObrevan,
                                string TitleSmall,
                                string TitleBig,
                                string ImageUrl,
                                LockState ViewLockState,
                                ILockContext LockContext,
                                ICommand ButtonCommand,
                                int Position,
                                bool ShowObrevanButton)
        {
            this.IsObrevan = IsObrevan;
            this.TitleSmall = TitleSmall;
            this.TitleBig = TitleBig;
            this.ImageUrl = ImageUrl;
            this.ViewLockState = ViewLockState;
            this.LockContext = LockContext;
            this.ButtonCommand = ButtonCommand;
            this.Position = Position;
            this.ShowObrevanButton = ShowObrevanButton;
            IsObrevanButtonVisible = ShowObrevanButton;
        }

        /// <summary>
        /// Updates the visibility of the arrow-button
        /// </summary>
        private void IsButtonVisible()
        {
            IsObrevanButtonVisible = ShowObrevanButton && !ShowInfo;
        }
    }

    /// <summary>
    /// Determines which item-template should be set.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MyRentDataTemplateSelector : DataTemplateSelector
    {
        protected override DataTemplate OnSelectTemplate(object Item, BindableObject Container)
        {
            if (!((BarItemViewModel)Item).IsObrevan)
            {
                return BleLock;
            }
            return Obrevan;
        }

        public DataTemplate BleLock { get; set; } = new DataTemplate(typeof(ViewCell));
        public DataTemplate Obrevan { get; set; } = new DataTemplate(typeof(ViewCell));
    }
}
