/*
 * Defines a Xamarin.Forms Entry subclass that adds no members, so it behaves as a plain Entry.
 */
using FFImageLoading.Svg.Forms;
using FFImageLoading.Transformations;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Exceptions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace torretra.Presentation.Views
{
    public class InputEntry : Entry
    {
        /// <summary>
        /// The body is empty; only the base Entry constructor's setup applies.
        /// </summary>
        public InputEntry()
        {
        }
    }
}
