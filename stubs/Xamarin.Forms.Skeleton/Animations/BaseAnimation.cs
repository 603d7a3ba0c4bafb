/*
 * Stand-in for Xamarin.Forms.Skeleton's animations: the animation types the app picks and the
 * animation a skeleton view keeps; nothing animates without a renderer.
 */
using System.Diagnostics.CodeAnalysis;

namespace Xamarin.Forms.Skeleton.Animations
{
    public enum AnimationTypes
    {
        Fade
    }

    [ExcludeFromCodeCoverage]
    public class BaseAnimation
    {
    }
}
