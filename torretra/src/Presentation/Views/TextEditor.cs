/*
 * Subclasses the Xamarin.Forms Editor without adding any behaviour.
 */
using Xamarin.Forms;

namespace torretra.Presentation.Views
{
    public class TextEditor : Editor
    {
        public TextEditor()
        {
        }
    }
}
