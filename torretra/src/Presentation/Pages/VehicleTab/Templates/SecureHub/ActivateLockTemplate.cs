/*
 * Control template whose content type is chosen by the caller.
 */
using System;
using Xamarin.Forms;

namespace torretra.Presentation.Pages.VehicleTab.Templates.SecureHub
{
    public class ActivateLockTemplate : ControlTemplate
    {
        /// <summary>
        /// Passes Type straight to ControlTemplate, which builds the content from it.
        /// </summary>
        public ActivateLockTemplate(Type Type) : base(Type)
        {
        }
    }
}
