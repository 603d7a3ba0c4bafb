/*
 * Stand-in for Xamarin.CommunityToolkit's converter base: lets each converter be written in XAML as
 * a markup extension ({toolkit:InvertedBoolConverter}) as well as a resource.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Xamarin.CommunityToolkit.Converters
{
    [ExcludeFromCodeCoverage]
    public abstract class ValueConverterExtension : IMarkupExtension<IValueConverter>
    {
        public IValueConverter ProvideValue(IServiceProvider ServiceProvider) => (IValueConverter)this;

        object IMarkupExtension.ProvideValue(IServiceProvider ServiceProvider) => ProvideValue(ServiceProvider);
    }
}
