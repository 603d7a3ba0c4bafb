using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace torretra.Services.Media
{
    public interface IMediaService
    {
        Task<Tuple<Stream, ImageSource, Exception>> TakePhoto();
    }
}
