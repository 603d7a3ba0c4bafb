/*
 * Assembles a multipart/form-data body: text fields and image streams are appended to one shared
 * MultipartFormDataContent, which GetContent hands out, and CreateNewContent replaces it with an
 * empty one before a new upload.
 */
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;

namespace torretra.Presentation.ViewModels.Rental.DamageReport
{
    public class DataContentHelper : IDataContentHelper
    {
        private MultipartFormDataContent _MultipartContent = new MultipartFormDataContent();

        public void CreateNewContent()
        {
            _MultipartContent = new MultipartFormDataContent();
        }

        public MultipartFormDataContent GetContent()
        {
            return _MultipartContent;
        }

        public void AddStringContent(string Content, string Name)
        {
            _MultipartContent.Add(new StringContent(Content), Name);
        }

        public void AddImageContent(Stream ImageAsStream, string Name, string FileName)
        {
            var ImageContent = new StreamContent(ImageAsStream);
            // Every image part is labelled JPEG whatever the stream actually holds.
            ImageContent.Headers.ContentType = new MediaTypeHeaderValue("image/jpeg");

            _MultipartContent.Add(ImageContent, Name, FileName);
        }
    }
}
