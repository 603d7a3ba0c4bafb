/*
 * Stand-in for Xamarin.Forms.Skeleton's {skeleton:DefaultAnimation} markup extension: gives the
 * skeleton animation (the chosen type, interval and parameter change nothing without a renderer).
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms.Skeleton.Animations;
using Xamarin.Forms.Xaml;

namespace Xamarin.Forms.Skeleton
{
    [ExcludeFromCodeCoverage]
    public class DefaultAnimationExtension : IMarkupExtension<BaseAnimation>
    {
        public AnimationTypes Source { get; set; }
        public int Interval { get; set; }
        public double? Parameter { get; set; }

        public BaseAnimation ProvideValue(IServiceProvider ServiceProvider) => new BaseAnimation();

        object IMarkupExtension.ProvideValue(IServiceProvider ServiceProvider) => ProvideValue(ServiceProvider);
    }
}
