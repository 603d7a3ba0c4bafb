/*
 * Declares a helper that assembles a multipart form body from named text fields and image streams,
 * returned by GetContent.
 */
using System.IO;
using System.Net.Http;

namespace torretra.Pages.Rental.DamageReport
{
    public interface IDataContentHelper
    {
        void CreateNewContent();
        MultipartFormDataContent GetContent();
        void AddStringContent(string Content, string Name);
        void AddImageContent(Stream ImageAsStream, string Name, string FileName);
    }
}
