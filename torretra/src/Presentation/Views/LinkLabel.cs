using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Presentation.Views
{
    /// <summary>
    /// A label in the app's Link style that runs Command when it is tapped.
    /// </summary>
    public class LinkLabel : Xamarin.Forms.Label
    {
        public LinkLabel()
        {
            SetDynamicResource(StyleProperty, "Link");

            var Tap = new TapGestureRecognizer();
            Tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
            GestureRecognizers.Add(Tap);
        }

        #region Command
        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(LinkLabel));
        #endregion
    }
}
