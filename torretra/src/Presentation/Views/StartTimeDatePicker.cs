/*
 * Derives from the Xamarin.Forms DatePicker, adding nothing beyond an empty constructor.
 */
using Xamarin.Forms;

namespace torretra.Presentation.Views
{
    public class StartTimeDatePicker : DatePicker
    {
        public StartTimeDatePicker()
        {
        }
    }
}
