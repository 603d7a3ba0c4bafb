// Stand-in for Xamarin.Essentials.Connectivity (package Xamarin.Essentials, its Android build): the stand-in phone is on
// the internet.
using System;
using System.Diagnostics.CodeAnalysis;

namespace Xamarin.Essentials
{
    [ExcludeFromCodeCoverage]
    public static class Connectivity
    {
        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        public static NetworkAccess NetworkAccess => NetworkAccess.Internet;
    }

    /// <summary>Only the member the app uses, with the package's value.</summary>
    public enum NetworkAccess
    {
        Internet = 4
    }

    [ExcludeFromCodeCoverage]
    public class ConnectivityChangedEventArgs : EventArgs
    {
    }
}
