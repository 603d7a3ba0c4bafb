/*
 * Defines a banner view whose title, message, type and visibility are bindable properties, so a
 * page can drive it through data binding. Setting ShowInfo to true makes the banner visible and
 * slides it from its current offset back to its resting position over 200 ms. Setting it to false
 * moves it 100 units down and hides it, which readies it for the next slide-in. The view starts
 * hidden, and a tap sets the ShowInfo entry in the application resources to false.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Services.Alerts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Info
    {
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(
                nameof(Title),
                typeof(string),
                typeof(string),
                defaultValue: string.Empty);

        public static readonly BindableProperty TypeProperty =
            BindableProperty.Create(
                nameof(Type),
                typeof(InfoType),
                typeof(InfoType),
                defaultValue: null);

        public static readonly BindableProperty MessageProperty =
            BindableProperty.Create(
                nameof(Message),
                typeof(string),
                typeof(string),
                defaultValue: string.Empty);

        /// <summary>
        /// The mode is TwoWay, so a value set on the view flows back to the bound source, and
        /// ShowInfoChanged runs on each value change.
        /// </summary>
        public static readonly BindableProperty ShowInfoProperty =
            BindableProperty.Create(
                nameof(ShowInfo),
                typeof(bool),
                typeof(bool),
                null,
                BindingMode.TwoWay,
                null,
                ShowInfoChanged);

        public string Title
        {
            get => (string) GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public InfoType Type
        {
            get => (InfoType) GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        public string Message
        {
            get => (string) GetValue(MessageProperty);
            set => SetValue(MessageProperty, value);
        }

        /// <summary>
        /// This method is async void because it is a property-changed callback, so the setter
        /// returns at the await while the slide animation continues.
        /// </summary>
        private static async void ShowInfoChanged(BindableObject Bindable, object OldValue, object NewValue)
        {
            var Info = (Info) Bindable;

            if (((bool) NewValue) == true)
            {
                Info.IsVisible = true;

                await Info.TranslateTo(0, 0, 200);

            }
            else
            {
                // The offset is reset before hiding so that the next show animates TranslationY
                // from 100 to 0.
                Info.TranslationY = 100;
                Info.IsVisible = false;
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

            IsVisible = false;
        }

        private void TapGestureRecognizer_OnTapped(object Sender, EventArgs E)
        {
            Application.Current.Resources["ShowInfo"] = false;
        }
    }
}
