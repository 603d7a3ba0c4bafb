/*
 * Backs a dismissible banner whose title, message, kind and visibility are bindable properties
 * read by the XAML bindings. When ShowInfo becomes true, the view is made visible and slides from
 * its current offset back to rest over 200 ms. When ShowInfo becomes false, the view is moved 100
 * units down and hidden. The close icon does not set ShowInfo itself; it writes false into the
 * shared "ShowInfo" application resource.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Services.Alerts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Boolean = System.Boolean;

namespace torretra.Pages.Custom
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Info : ContentView
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(string), string.Empty);
        public string Title
        {
            get => (string) GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }
        
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type), typeof(InfoType), typeof(InfoType), null);
        public InfoType Type
        {
            get => (InfoType) GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }
        
        public static readonly BindableProperty MessageProperty = BindableProperty.Create(nameof(Message), typeof(string), typeof(string), string.Empty);
        public string Message
        {
            get => (string) GetValue(MessageProperty);
            set => SetValue(MessageProperty, value);
        }
        
        
        public static readonly BindableProperty ShowInfoProperty = BindableProperty.Create(nameof(ShowInfo), typeof(Boolean), typeof(Boolean), null, BindingMode.TwoWay, propertyChanged: ShowInfoChanged);

        private static async void ShowInfoChanged(BindableObject Bindable, object OldValue, object NewValue)
        {
            Info b = (Info) Bindable;

            if ((Boolean)NewValue)
            {
                b.IsVisible = true;

                await b.TranslateTo(0, 0, 200);
            }
            else
            {
                // Resetting the offset gives the next slide-in its starting point; the first show
                // starts at zero offset, so it appears without sliding.
                b.TranslationY = 100;
                b.IsVisible = false;
            }
        }
        
        public bool ShowInfo
        {
            get => (bool) GetValue(ShowInfoProperty);
            set => SetValue(ShowInfoProperty, value);
        }
        
        public Info()
        {
            InitializeComponent();
            // The view stays hidden until ShowInfo first becomes true.
            base.IsVisible = false;
        }

        private void TapGestureRecognizer_OnTapped(object Sender, System.EventArgs E)
        {
            // Takes effect only where ShowInfo is bound to this application resource.
            Application.Current.Resources["ShowInfo"] = false;
        }
    }
}
