/*
 * Stand-in for Xamarin.CommunityToolkit's LifecycleEffect: raises Loaded when the element it is
 * attached to comes on screen and Unloaded when it goes; the sender is that element.
 *
 * What the renderer (or the host that plays it) must do: nothing beyond what a Xamarin.Forms
 * renderer does anyway.
 *  - When a page is shown, set IElementController.EffectControlProvider (any IEffectControlProvider;
 *    its RegisterEffect may do nothing) on the page and on each of page.Descendants(). At that
 *    moment Xamarin.Forms attaches the effects in each element's Effects, and every LifecycleEffect
 *    among them raises Loaded. An element added to a shown page later gets the provider too (setting
 *    the same provider again changes nothing); adding this effect to an element that already has a
 *    provider raises Loaded at once.
 *  - When the page goes (popped, replaced as main page, the app stops), set EffectControlProvider
 *    back to null on the same elements: Xamarin.Forms detaches the effects and each LifecycleEffect
 *    raises Unloaded. Removing the effect from an element that still has a provider does the same.
 * Nothing has to be registered by Forms.Init: Xamarin.Forms attaches only the platform half that a
 * RoutingEffect resolves by name (its own OnAttached is never called), and this effect registers
 * that half (LifecyclePlatformEffect) itself before its first instance is made.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Xamarin.CommunityToolkit.Effects
{
    [ExcludeFromCodeCoverage]
    public class LifecycleEffect : RoutingEffect
    {
        private const string ResolutionGroupName = "Xamarin.CommunityToolkit";

        public event EventHandler Loaded;
        public event EventHandler Unloaded;

        static LifecycleEffect()
        {
            Registrar.RegisterEffects(ResolutionGroupName,
                new[] { new ExportEffectAttribute(typeof(LifecyclePlatformEffect), nameof(LifecycleEffect)) });
        }

        /// <summary>
        /// The base constructor makes the platform half; it is handed over here to report back to this effect.
        /// </summary>
        public LifecycleEffect() : base(ResolutionGroupName + "." + nameof(LifecycleEffect))
        {
            LifecyclePlatformEffect.TakeLastCreated().Owner = this;
        }

        internal void RaiseLoaded(Element Element) => Loaded?.Invoke(Element, EventArgs.Empty);

        internal void RaiseUnloaded(Element Element) => Unloaded?.Invoke(Element, EventArgs.Empty);
    }

    /// <summary>
    /// The platform half of LifecycleEffect, attached and detached by Xamarin.Forms with the
    /// element's EffectControlProvider.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal sealed class LifecyclePlatformEffect : PlatformEffect<object, object>
    {
        [ThreadStatic]
        private static LifecyclePlatformEffect _LastCreated;

        public LifecyclePlatformEffect()
        {
            _LastCreated = this;
        }

        internal LifecycleEffect Owner { get; set; }

        internal static LifecyclePlatformEffect TakeLastCreated()
        {
            var Created = _LastCreated;
            _LastCreated = null;
            return Created;
        }

        protected override void OnAttached() => Owner?.RaiseLoaded(Element);

        protected override void OnDetached() => Owner?.RaiseUnloaded(Element);
    }
}
