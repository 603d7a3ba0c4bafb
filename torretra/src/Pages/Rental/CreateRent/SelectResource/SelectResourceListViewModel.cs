/*
 * Wraps a single JmResource as a bindable list row, deriving its display name and image URL once
 * in the constructor.
 */
#region Usings
using torretra.Data.JsonModels;
using torretra.Presentation.ViewModels;
#endregion

namespace torretra.Pages.Rental.CreateRent.SelectResource
{
    public class SelectResourceListViewModel: BaseViewModel
    {
        #region Private members
        /// <summary>
        /// The wrapped resource is kept as given, so the selected row can return it; later changes
        /// to it do not update Name or ImageUrl.
        /// </summary>
        public JmResource _JmResource;
        string _Name;
        string _ImageUrl;
         #endregion

        #region Public properties
        /// <summary>
        /// The display name.
        /// </summary>
        public string Name {
            get { return _Name; }
            set
            {
                SetProperty(ref _Name, value);
            }
        }
        /// <summary>
        /// The image url.
        /// </summary>
        public string ImageUrl
        {
            get { return _ImageUrl; }
            set
            {
                SetProperty(ref _ImageUrl, value);
            }
        }
        #endregion

        #region Constructor
        public SelectResourceListViewModel(JmResource JmResource)
        {
            _JmResource = JmResource;

            // Each null link yields null, and string concatenation treats null as empty: series
            // "X" with a missing size gives "X " (trailing space), and an entirely missing chain
            // gives " ".
            Name = _JmResource?.JmSpecification?.BikeSeries?.Name + " " + _JmResource?.JmSpecification?.Size;

            // Null when the resource, specification or series is missing.
            ImageUrl = _JmResource?.JmSpecification?.BikeSeries?.Image;
        }
        #endregion
    }
}
