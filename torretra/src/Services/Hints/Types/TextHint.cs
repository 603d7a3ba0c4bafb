/*
 * Shows a hint as a plain Label holding the given text, exposed through the inherited _Content
 * view.
 */
using Xamarin.Forms;

namespace torretra.Services.Hints.Types
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class TextHint : Hint
    {
        private Label label;

        public TextHint(string Text)
        {
            label = new Label();
            label.Text = Text;
            _Content = label;
        }
    }
}
