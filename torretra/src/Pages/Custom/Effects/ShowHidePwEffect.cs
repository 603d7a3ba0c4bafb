/*
 * A routing effect that resolves to the platform effect registered as "torretra.ShowHidePwEffect"
 * and carries an EntryText value.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace torretra.Pages.Custom.Effects
{
    [ExcludeFromCodeCoverage]
    internal class ShowHidePwEffect : RoutingEffect
    {
        public string EntryText { get; set; }
        public ShowHidePwEffect() : base("torretra.ShowHidePwEffect")
        {
        }
    }
}
