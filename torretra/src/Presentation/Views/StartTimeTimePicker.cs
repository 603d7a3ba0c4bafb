/*
 * Subclasses the Xamarin.Forms TimePicker without adding members, so it behaves exactly like the
 * base control.
 */
using Xamarin.Forms;

namespace torretra.Presentation.Views
{
    public class StartTimeTimePicker : TimePicker
    {
        public StartTimeTimePicker()
        {

        }
    }
}
