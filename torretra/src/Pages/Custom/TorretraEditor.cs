/*
 * Subclasses Editor but declares only an empty constructor, so every member comes from Editor.
 */
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;


namespace torretra.Pages.Custom
{
    public class TorretraEditor : Editor
    {
        public TorretraEditor()
        {
        }
    }
}
