/*
 * Holds the data shown for one hint as properties whose setters all route through the base class's
 * SetProperty.
 */
using System.Collections.Generic;
using torretra.Presentation.ViewModels;
using Xamarin.Forms;

namespace torretra.Services.Hints.Types
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class Hint : BaseViewModel
    {
        /// <summary>
        /// Unlike the other backing fields, this one is public and no property wraps it, so
        /// assigning it bypasses SetProperty.
        /// </summary>
        public View _Content;
        string _Name;
        string _ImageUrl;
        string _VideoUrl;
        string _HintText;
        List<string> _TermList;
        string _HeadLine;

        public Hint()
        {
        }

        public string Name { get => _Name; set => SetProperty(ref _Name, value); }
        public string ImageUrl { get => _ImageUrl; set => SetProperty(ref _ImageUrl, value); }
        public string VideoUrl { get => _VideoUrl; set => SetProperty(ref _VideoUrl, value); }
        public string HintText { get => _HintText; set => SetProperty(ref _HintText, value); }
        /// <summary>
        /// SetProperty receives only the list reference, so adding items to the existing list never
        /// goes through this setter.
        /// </summary>
        public List<string> TermList { get => _TermList; set => SetProperty(ref _TermList, value); }
        public string HeadLine { get => _HeadLine; set => SetProperty(ref _HeadLine, value); }
    }
}
