// Stand-in for Xamarin.Essentials.DeviceInfo, DevicePlatform, DeviceIdiom, DeviceDisplay, DisplayInfo, AppInfo,
// VersionTracking and Vibration (package Xamarin.Essentials, its Android build): the stand-in phone, an Android 13
// Pixel 6 with a 1080 x 2400 screen, running the app at version 1.0.0, build 1. It cannot vibrate.
using System;
using System.Diagnostics.CodeAnalysis;

namespace Xamarin.Essentials
{
    [ExcludeFromCodeCoverage]
    public static class DeviceInfo
    {
        public static string Manufacturer => "Google";

        public static string Model => "Pixel 6";

        public static string Name => "Pixel 6";

        public static Version Version => new Version(13, 0);

        public static DevicePlatform Platform => DevicePlatform.Android;

        public static DeviceIdiom Idiom => DeviceIdiom.Phone;
    }

    [ExcludeFromCodeCoverage]
    public readonly struct DevicePlatform
    {
        private readonly string _Name;

        private DevicePlatform(string Name)
        {
            _Name = Name;
        }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public static bool operator ==(DevicePlatform Left, DevicePlatform Right) => Left._Name == Right._Name;

        public static bool operator !=(DevicePlatform Left, DevicePlatform Right) => Left._Name != Right._Name;

        public override bool Equals(object Other) => Other is DevicePlatform Platform && this == Platform;

        public override int GetHashCode() => _Name?.GetHashCode() ?? 0;

        public override string ToString() => _Name ?? string.Empty;
    }

    [ExcludeFromCodeCoverage]
    public readonly struct DeviceIdiom
    {
        private readonly string _Name;

        private DeviceIdiom(string Name)
        {
            _Name = Name;
        }

        internal static DeviceIdiom Phone { get; } = new DeviceIdiom("Phone");

        public override string ToString() => _Name ?? string.Empty;
    }

    [ExcludeFromCodeCoverage]
    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(1080, 2400, 2.625);
    }

    [ExcludeFromCodeCoverage]
    public readonly struct DisplayInfo
    {
        internal DisplayInfo(double Width, double Height, double Density)
        {
            this.Width = Width;
            this.Height = Height;
            this.Density = Density;
        }

        public double Width { get; }

        public double Height { get; }

        public double Density { get; }
    }

    [ExcludeFromCodeCoverage]
    public static class AppInfo
    {
        /// <summary>Opens the app's page in the phone's settings: recorded in OpenRecord as "app-settings:".</summary>
        public static void ShowSettingsUI()
        {
            OpenRecord.Add("app-settings:");
        }
    }

    [ExcludeFromCodeCoverage]
    public static class VersionTracking
    {
        public static string CurrentVersion => "1.0.0";

        public static string CurrentBuild => "1";
    }

    [ExcludeFromCodeCoverage]
    public static class Vibration
    {
        public static void Vibrate(double Duration)
        {
        }
    }
}
