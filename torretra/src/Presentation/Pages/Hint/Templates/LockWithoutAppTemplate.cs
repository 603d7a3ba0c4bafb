/*
 * Control template whose content is built from a type the caller passes in.
 */
using System;
using Xamarin.Forms;

namespace torretra.Presentation.Pages.Hint.Templates
{
    public class LockWithoutAppTemplate : ControlTemplate
    {
        /// <summary>
        /// Xamarin.Forms creates an instance of Type each time the template is applied.
        /// </summary>
        public LockWithoutAppTemplate(Type Type) : base(Type) { }
    }
}
