/*
 * Backs a tag view whose XAML shows Text in a highlighted rounded frame and hides both the frame
 * and its margin once Text.Length is 0.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Custom
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class TorretraLabel : ContentView
    {
        /// <summary>
        /// The empty-string default means a new label starts hidden until Text is set.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(TorretraLabel), defaultValue:string.Empty);

        public TorretraLabel()
        {
            InitializeComponent();
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
    }
}
