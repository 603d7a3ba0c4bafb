/*
 * Builds the multipart form for a damage report by holding one MultipartFormDataContent that
 * callers reset, fill with text and JPEG parts, then fetch. The form persists between calls, so
 * CreateNewContent must come first for each submission, and GetContent returns that same instance.
 */
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;

namespace torretra.Pages.Rental.DamageReport
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DataContentHelper : IDataContentHelper
    {

        private MultipartFormDataContent _Content = new MultipartFormDataContent();

        public void CreateNewContent() {
            _Content = new MultipartFormDataContent();
        }

        public MultipartFormDataContent GetContent() { return _Content; }

        public void AddStringContent(string Content, string Name) {
            _Content.Add(new StringContent(Content), Name);
        }

        public void AddImageContent(Stream ImageAsStream, string Name, string FileName) {
            var image = new StreamContent(ImageAsStream);
            // Every image part is labelled image/jpeg, whatever bytes the stream holds.
            image.Headers.ContentType = new MediaTypeHeaderValue("image/jpeg");
            _Content.Add(image, Name, FileName);
        }
    }
}
