/*
 * Defines the booking details a popup menu displays and the event types that report which menu
 * action was tapped.
 */
using Rg.Plugins.Popup.Pages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    public partial class ModalMenu : PopupPage
    {
        /// <summary>
        /// Handlers get the tapped action wrapped in MenuTappedEventArgs, alongside the sender.
        /// </summary>
        public delegate void EventHandlerMenuTapped(object Sender, MenuTappedEventArgs E);
    }

    /// <summary>
    /// Times and credits are stored as strings, so no parsing or formatting happens here.
    /// </summary>
    public class MenuModel
    {
        public string StartLocation { get; set; }
        public string ReturnLocation { get; set; }
        public string StartTime { get; set; }
        public string ReturnTime { get; set; }
        public string TariffName { get; set; }
        public string Credits { get; set; }
        public string TariffType { get; set; }
        public string BookingNumber { get; set; }
        public bool IsSecureHub { get; set; }
        public bool ProviderHasPaidTariffs { get; set; }
    }

    public class MenuTappedEventArgs : EventArgs
    {
        public MenuAction Action { get; set; }

        /// <summary>
        /// The constructor sets the action, but the property stays publicly settable.
        /// </summary>
        public MenuTappedEventArgs(MenuAction Action)
        {
            this.Action = Action;
        }
    }
}
