/*
 * Declares an empty partial StackLayout and a ControlTemplate whose constructor only forwards a
 * type to its base.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.VehicleTab.Templates.SecureHub
{
    public partial class Hub : StackLayout
    {
    }

    public class HubTemplate : ControlTemplate
    {
        /// <summary>
        /// The given type is what the base ControlTemplate instantiates as the template content.
        /// </summary>
        public HubTemplate(Type Type) : base(Type)
        {

        }
    }
}
