// Stand-in for Xamarin.Essentials.Launcher, Browser and Email and their option types (package Xamarin.Essentials, its
// Android build): nothing is opened on this machine; each request is written to OpenRecord, as a URI, for the host to
// show and tests to read (tel: numbers and map links as given, web pages, files as file: URIs, e-mails as mailto: URIs).
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>The stand-in's own: what the app asked the phone to open, in order.</summary>
    [ExcludeFromCodeCoverage]
    public static class OpenRecord
    {
        public static readonly List<string> Uris = new List<string>();

        /// <summary>Raised with each URI as the app asks for it, on the asking thread.</summary>
        public static event Action<string> Added;

        internal static Task Add(string Uri)
        {
            lock (Uris)
            {
                Uris.Add(Uri);
            }
            Added?.Invoke(Uri);
            return Task.CompletedTask;
        }
    }

    [ExcludeFromCodeCoverage]
    public static class Launcher
    {
        public static Task OpenAsync(string Uri) => OpenRecord.Add(Uri);

        public static Task OpenAsync(OpenFileRequest Request) => OpenRecord.Add(new Uri(Request.File.FullPath).AbsoluteUri);
    }

    [ExcludeFromCodeCoverage]
    public static class Browser
    {
        public static Task OpenAsync(string Uri, BrowserLaunchOptions Options) => OpenRecord.Add(Uri);
    }

    [ExcludeFromCodeCoverage]
    public static class Email
    {
        public static Task ComposeAsync(EmailMessage Message)
        {
            return OpenRecord.Add($"mailto:{string.Join(",", Message.To ?? new List<string>())}"
                + $"?subject={Uri.EscapeDataString(Message.Subject ?? string.Empty)}&body={Uri.EscapeDataString(Message.Body ?? string.Empty)}");
        }
    }

    [ExcludeFromCodeCoverage]
    public class EmailMessage
    {
        public string Subject { get; set; }

        public string Body { get; set; }

        public List<string> To { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class BrowserLaunchOptions
    {
        public Color? PreferredToolbarColor { get; set; }

        public Color? PreferredControlColor { get; set; }

        public BrowserLaunchMode LaunchMode { get; set; }

        public BrowserTitleMode TitleMode { get; set; }
    }

    /// <summary>Only the members the app uses, with the package's values.</summary>
    public enum BrowserLaunchMode
    {
        SystemPreferred = 0,
        External = 1
    }

    /// <summary>Only the member the app uses, with the package's value.</summary>
    public enum BrowserTitleMode
    {
        Show = 1
    }

    [ExcludeFromCodeCoverage]
    public class OpenFileRequest
    {
        public ReadOnlyFile File { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class ReadOnlyFile
    {
        public ReadOnlyFile(string FullPath)
        {
            this.FullPath = FullPath;
        }

        public string FullPath { get; }
    }
}
