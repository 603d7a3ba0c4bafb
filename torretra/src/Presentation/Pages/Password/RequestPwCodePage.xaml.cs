/*
 * Page that takes its view model from the binding context set in XAML, runs its request command
 * when the return key is pressed in the Email field, and runs its appearing command each time the
 * page is shown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.ViewModels.Password;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Password
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestPwCodePage : ContentPage
    {
        private readonly RequestPwCodeViewModel _ViewModel;

        public RequestPwCodePage()
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, which sets the binding context; if it is not a
            // RequestPwCodeViewModel, the cast throws.
            this._ViewModel = (RequestPwCodeViewModel)BindingContext;

            this.Email.ReturnCommand = _ViewModel.RequestEmailCommand;
        }

        protected override void OnAppearing()
        {
            _ViewModel.OnAppearingCommand.Execute(null);
        }
    }
}
