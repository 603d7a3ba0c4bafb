/*
 * Stand-in for Xamarin.Forms.Skeleton's animations: the animation types the app picks and the
 * animation a skeleton view keeps (type, interval in milliseconds, type-specific parameter).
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
        public BaseAnimation(AnimationTypes Type, int Interval, double? Parameter)
        {
            this.Type = Type;
            this.Interval = Interval;
            this.Parameter = Parameter;
        }

        public AnimationTypes Type { get; }
        public int Interval { get; }
        public double? Parameter { get; }
    }
}
