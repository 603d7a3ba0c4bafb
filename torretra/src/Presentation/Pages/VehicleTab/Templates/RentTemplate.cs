/*
 * Wraps a Xamarin.Forms control template around a caller-supplied type, adding no behavior.
 */
using System;
using Xamarin.Forms;

namespace torretra.Presentation.Pages.VehicleTab.Templates
{
    public class RentTemplate : ControlTemplate
    {
        public RentTemplate(Type Type) : base(Type)
        {
        }
    }
}
