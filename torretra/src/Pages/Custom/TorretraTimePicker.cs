/*
 * Subclasses the platform time picker as its own type, adding no behaviour.
 */
using Xamarin.Forms;

namespace torretra.Pages.Custom
{
    public class TorretraTimePicker : TimePicker
    {
        public TorretraTimePicker() : base()
        {
        }
    }
}
