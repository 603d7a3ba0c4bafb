/*
 * Stand-in for Rg.Plugins.Popup's popup animations and their options: parameter holders that a
 * PopupPage keeps in its Animation property (MoveAnimation slides in and out). Without a renderer
 * nothing is animated.
 */
using System.Diagnostics.CodeAnalysis;
using Rg.Plugins.Popup.Enums;

namespace Rg.Plugins.Popup.Enums
{
    public enum MoveAnimationOptions
    {
        Center,
        Bottom
    }
}

namespace Rg.Plugins.Popup.Animations
{
    [ExcludeFromCodeCoverage]
    public abstract class BaseAnimation
    {
        public int DurationIn { get; set; }
        public int DurationOut { get; set; }
        public bool HasBackgroundAnimation { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class MoveAnimation : BaseAnimation
    {
        public MoveAnimationOptions PositionIn { get; set; }
        public MoveAnimationOptions PositionOut { get; set; }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    internal static class NamespaceAnchor { }
}
