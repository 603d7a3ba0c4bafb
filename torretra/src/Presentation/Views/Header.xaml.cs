/*
 * A reusable header view that exposes a title string and a back-navigation flag as bindable
 * properties, so XAML bindings and styles can set them. Its tap handler moves Shell navigation
 * back one level.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Header : ContentView
    {
        /// <summary>
        /// The empty-string default means Title reads as an empty string, not null, when nothing
        /// sets it.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            propertyName: "Title",
            returnType: typeof(string),
            declaringType: typeof(Header),
            defaultValue: string.Empty);

        public string Title
        {
            get
            {
                return (string)GetValue(TitleProperty);
            }
            set
            {
                SetValue(TitleProperty, value);
            }
        }

        public static readonly BindableProperty EnableHistoryBackProperty = BindableProperty.Create(
            propertyName: "EnableHistoryBack",
            returnType: typeof(bool),
            declaringType: typeof(Header),
            defaultValue: false);

        public bool EnableHistoryBack
        {
            get
            {
                return (bool)GetValue(EnableHistoryBackProperty);
            }
            set
            {
                SetValue(EnableHistoryBackProperty, value);
            }
        }

        /// <summary>
        /// An exception escaping an async void handler is rethrown on the UI context, so the catch
        /// keeps a failed navigation from ending the app.
        /// </summary>
        private async void TapGestureRecognizer_HistoryBack(object Sender, System.EventArgs E)
        {
            try
            {
                // The ".." route goes back one level from the current route, and false turns off
                // the transition animation.
                await Xamarin.Forms.Shell.Current.GoToAsync("..", false);
            }
            catch (System.Exception)
            {
                // do nothing
            }
        }

        public Header()
        {
            InitializeComponent();
        }
    }
}
