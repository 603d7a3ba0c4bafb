using FFImageLoading.Svg.Forms;
using FFImageLoading.Transformations;
using torretra.BusinessLogic;
using torretra.Helpers;
using torretra.Modules.iamGoto.AddStationLocation;
using torretra.Presentation.Views.Components;
using torretra.ViewModels.Booking;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Exceptions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace torretra.Presentation.Views
{
    public class InputEntry : Entry
    {
        public InputEntry()
        {
        }
    }
}
