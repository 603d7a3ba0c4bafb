/*
 * Subclasses Entry but declares only an empty constructor, so every member comes from Entry.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

namespace torretra.Pages.Custom
{
    public class TorretraEntry : Entry
    {
        public TorretraEntry()
        {
        }
    }
}
