/*
 * Shows a hint as an Image loaded from the given URL, stored in ImageUrl and exposed through
 * _Content.
 */
using Xamarin.Forms;

namespace torretra.Services.Hints.Types
{
    public class ImgHint : Hint
    {
        Image _Img;

        public ImgHint(string ImgUrl)
        {
            ImageUrl = ImgUrl;
            _Img = new Image();
            _Img.Source = ImageUrl;
            _Content = _Img;
        }
    }
}
