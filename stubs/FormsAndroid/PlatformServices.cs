/*
 * Part of the Xamarin.Forms Android platform stand-in: the platform services that Forms.Init
 * installs, the device it reports and the system resources. The main thread is the main Looper's:
 * work for it is posted there and timers are delayed posts. Animations are off, as when a phone's
 * animator duration scale is 0, so an animation ends at once. The app's assemblies are the
 * activity's and every assembly it references, loaded at Init, so that XAML and DependencyService
 * find the types they name. The application's user store (UriImageSource's cache) is the app's data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal sealed class PlatformServices : IPlatformServices
    {
        static readonly HttpClient _http = new HttpClient();

        readonly Context _context;
        readonly Handler _main = new Handler(Looper.MainLooper);

        public PlatformServices(Context Context)
        {
            _context = Context;
            LoadReferences(Context.GetType().Assembly, new HashSet<string>());
        }

        public bool IsInvokeRequired => !Looper.MainLooper.IsCurrentThread;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action Action) => _main.Post(Action);

        public Ticker CreateTicker() => new AndroidTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string Input) => GetMD5Hash(Input);

        public string GetMD5Hash(string Input) => string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(Input)).Select(Byte => Byte.ToString("x2")));

        public double GetNamedSize(NamedSize Size, Type TargetElementType, bool UseOldSizes)
        {
            switch (Size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: return 14;
            }
        }

        public Color GetNamedColor(string Name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri Uri, CancellationToken CancellationToken) => _http.GetStreamAsync(Uri, CancellationToken);

        public IIsolatedStorageFile GetUserStoreForApplication() => new AppDataStore();

        public void OpenUriAction(Uri Uri) => _context.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(Uri.ToString())));

        public void StartTimer(TimeSpan Interval, Func<bool> Callback)
        {
            void Tick()
            {
                if (Callback())
                    _main.PostDelayed(Tick, (long)Interval.TotalMilliseconds);
            }
            _main.PostDelayed(Tick, (long)Interval.TotalMilliseconds);
        }

        public void QuitApplication() => (_context as Activity)?.Finish();

        public SizeRequest GetNativeSize(VisualElement View, double WidthConstraint, double HeightConstraint) => new SizeRequest(new Size(0, 0));

        static void LoadReferences(Assembly Assembly, HashSet<string> Seen)
        {
            foreach (var Name in Assembly.GetReferencedAssemblies())
            {
                if (!Seen.Add(Name.Name))
                    continue;
                try
                {
                    LoadReferences(Assembly.Load(Name), Seen);
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>Files and folders under the app's data folder, by paths relative to it.</summary>
        sealed class AppDataStore : IIsolatedStorageFile
        {
            static string Full(string Path) => System.IO.Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, Path);

            public Task CreateDirectoryAsync(string Path) => Task.FromResult(Directory.CreateDirectory(Full(Path)));

            public Task<bool> GetDirectoryExistsAsync(string Path) => Task.FromResult(Directory.Exists(Full(Path)));

            public Task<bool> GetFileExistsAsync(string Path) => Task.FromResult(File.Exists(Full(Path)));

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string Path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(Path))));

            public Task<Stream> OpenFileAsync(string Path, FileMode Mode, FileAccess Access) => Task.FromResult<Stream>(File.Open(Full(Path), Mode, Access));

            public Task<Stream> OpenFileAsync(string Path, FileMode Mode, FileAccess Access, FileShare Share) => Task.FromResult<Stream>(File.Open(Full(Path), Mode, Access, Share));
        }

        sealed class AndroidTicker : Ticker
        {
            public override bool SystemEnabled => false;

            protected override void EnableTimer()
            {
            }

            protected override void DisableTimer()
            {
            }
        }
    }

    /// <summary>A Pixel 6 held upright: 1080 x 2400 pixels at 2.625 pixels per unit.</summary>
    internal sealed class AndroidDeviceInfo : DeviceInfo
    {
        public AndroidDeviceInfo()
        {
            CurrentOrientation = DeviceOrientation.Portrait;
        }

        public override Size PixelScreenSize => new Size(1080, 2400);

        public override Size ScaledScreenSize => new Size(1080 / ScalingFactor, 2400 / ScalingFactor);

        public override double ScalingFactor => 2.625;
    }

    /// <summary>The styles of Device.Styles, which pages use as dynamic resources.</summary>
    internal sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var Resources = new ResourceDictionary();
            foreach (var Key in new[] { Device.Styles.TitleStyleKey, Device.Styles.SubtitleStyleKey, Device.Styles.BodyStyleKey, Device.Styles.CaptionStyleKey, Device.Styles.ListItemTextStyleKey, Device.Styles.ListItemDetailTextStyleKey })
                Resources[Key] = new Style(typeof(Label));
            return Resources;
        }
    }
}
