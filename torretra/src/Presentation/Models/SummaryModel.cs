/*
 * Holds no data; only an empty constructor is defined.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace torretra.Presentation.Models
{
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public class SummaryModel
    {
        public SummaryModel() { }
    }
}
