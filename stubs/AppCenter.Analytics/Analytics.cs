// Stand-in for Microsoft.AppCenter.Analytics.Analytics (package Microsoft.AppCenter.Analytics): an analytics service
// that cannot be had here. Plain and in memory: each tracked event is kept for the host and tests to read.
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Microsoft.AppCenter.Analytics
{
    [ExcludeFromCodeCoverage]
    public static class Analytics
    {
        /// <summary>The stand-in's own: every event tracked so far, in order.</summary>
        public static readonly List<(string Name, IDictionary<string, string> Properties)> TrackedEvents = new List<(string Name, IDictionary<string, string> Properties)>();

        public static void TrackEvent(string Name, IDictionary<string, string> Properties = null)
        {
            lock (TrackedEvents)
            {
                TrackedEvents.Add((Name, Properties));
            }
        }
    }
}
