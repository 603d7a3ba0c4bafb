/*
 * A ControlTemplate subclass that adds no behaviour of its own; its constructor only passes the
 * content type to the base.
 */
using System;
using Xamarin.Forms;

namespace torretra.Presentation.Pages.VehicleTab.Templates
{
    public class ReservationTemplate : ControlTemplate
    {
        public ReservationTemplate(Type Type) : base(Type)
        {
        }
    }
}
