using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Views
{
    /// <summary>
    /// A tappable menu row: title, an optional image, an icon and a divider below; a tap runs ItemTappedCommand.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavItem : ContentView
    {
        public NavItem()
        {
            InitializeComponent();
        }

        #region Title
        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(NavItem), string.Empty);
        #endregion
        #region Icon
        public string Icon
        {
            get => (string)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        public static readonly BindableProperty IconProperty = BindableProperty.Create(
            nameof(Icon), typeof(string), typeof(NavItem), string.Empty);
        #endregion
        #region IconSize
        public double IconSize
        {
            get => (double)GetValue(IconSizeProperty);
            set => SetValue(IconSizeProperty, value);
        }

        public static readonly BindableProperty IconSizeProperty = BindableProperty.Create(
            nameof(IconSize), typeof(double), typeof(NavItem), 16d);
        #endregion
        #region Image
        public string Image
        {
            get => (string)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        public static readonly BindableProperty ImageProperty = BindableProperty.Create(
            nameof(Image), typeof(string), typeof(NavItem), null);
        #endregion
        #region DividerVisible
        public bool DividerVisible
        {
            get => (bool)GetValue(DividerVisibleProperty);
            set => SetValue(DividerVisibleProperty, value);
        }

        public static readonly BindableProperty DividerVisibleProperty = BindableProperty.Create(
            nameof(DividerVisible), typeof(bool), typeof(NavItem), true);
        #endregion
        #region ItemTappedCommand
        public ICommand ItemTappedCommand
        {
            get => (ICommand)GetValue(ItemTappedCommandProperty);
            set => SetValue(ItemTappedCommandProperty, value);
        }

        public static readonly BindableProperty ItemTappedCommandProperty = BindableProperty.Create(
            nameof(ItemTappedCommand), typeof(ICommand), typeof(NavItem));
        #endregion
    }
}
