using System.IO;
using System.Net.Http;

namespace torretra.Presentation.ViewModels.Rental.DamageReport
{
    /// <summary>
    /// Helper to create the content for the damage report.
    /// Is needed because JsonSerializer does not allow adding array as members.
    /// </summary>
    public interface IDataContentHelper
    {
        /// <summary>
        ///  Creates a new MultipartFormDataContent, all added values will be added to the new MultipartFormDataContent instead the old one
        /// </summary>
        void CreateNewContent();
        /// <summary>
        /// Returns the current created MultipartFormDataContent which contains all required informations
        /// </summary>
        /// <returns></returns>
        MultipartFormDataContent GetContent();
        /// <summary>
        /// Adds string content with given name and content to the MultipartFormDataContent 
        /// </summary>
        /// <param name="Content">Must not be null</param>
        /// <param name="Name">Name of the key, must be specific and fit the key of the WEBAPI</param>
        void AddStringContent(string Content, string Name);
        /// <summary>
        /// Adds an ByteArrayContent to the MultipartFormDataContent
        /// </summary>
        /// <param name="ImageAsStream">Stream (e.g. FileStream from a image)/Must not be null</param>
        /// <param name="Name">Name of the key, must be specific and fit the key of the WEBAPI</param>
        /// <param name="FileName">Filename, Must not be null</param>
        void AddImageContent(Stream ImageAsStream, string Name, string FileName);
    }
}
