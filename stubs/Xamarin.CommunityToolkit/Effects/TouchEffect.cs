/*
 * Stand-in for Xamarin.CommunityToolkit's TouchEffect: the attached Command that a touch of the
 * element runs. Without a renderer the host that plays the screen does the touching: when an
 * element is tapped it reads TouchEffect.GetCommand(element) and, if CanExecute(null), calls
 * Execute(null).
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Effects
{
    [ExcludeFromCodeCoverage]
    public static class TouchEffect
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.CreateAttached("Command", typeof(ICommand), typeof(TouchEffect), null);

        public static ICommand GetCommand(BindableObject Bindable) => (ICommand)Bindable.GetValue(CommandProperty);

        public static void SetCommand(BindableObject Bindable, ICommand Value) => Bindable.SetValue(CommandProperty, Value);
    }
}
