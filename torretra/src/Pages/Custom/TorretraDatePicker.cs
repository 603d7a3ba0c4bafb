/*
 * Subclasses DatePicker but declares only an empty constructor, so every member comes from
 * DatePicker.
 */
using Xamarin.Forms;

namespace torretra.Pages.Custom
{
    public class TorretraDatePicker : DatePicker
    {
        public TorretraDatePicker()
        {
        }
    }
}
