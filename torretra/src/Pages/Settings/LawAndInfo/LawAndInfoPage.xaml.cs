/*
 * Hands the injected view model to the page as its binding source and has it reinitialize each
 * time the page appears.
 */
using System.Diagnostics.CodeAnalysis;
using Autofac;
using torretra.Pages.Custom;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Settings.LawAndInfo
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LawAndInfoPage : ContentPage
    {
        private readonly LawAndInfoViewModel _ViewModel;

        public LawAndInfoPage(LawAndInfoViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            BindingContext = ViewModel;
        }

        protected override void OnAppearing()
        {
            // Runs on every appearance, including returning from an opened entry, not only on the
            // first display.
            _ViewModel.InitViewModel();
        }
    }
}
