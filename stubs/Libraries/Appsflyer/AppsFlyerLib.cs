// Stand-in for the AppsFlyer analytics SDK (Com.Appsflyer): records tracked events for the host to show.
using System.Collections.Generic;
using System.Linq;

namespace Com.Appsflyer
{
    public class AppsFlyerLib : global::Java.Lang.Object
    {
        readonly List<(string Name, IReadOnlyDictionary<string, string> Values)> trackedEvents =
            new List<(string, IReadOnlyDictionary<string, string>)>();

        AppsFlyerLib()
        {
        }

        public static AppsFlyerLib Instance { get; } = new AppsFlyerLib();

        /// <summary>The events tracked so far, oldest first, with their values as text.</summary>
        public IReadOnlyList<(string Name, IReadOnlyDictionary<string, string> Values)> TrackedEvents
        {
            get
            {
                lock (trackedEvents)
                    return trackedEvents.ToList();
            }
        }

        public void TrackEvent(global::Android.Content.Context context, string eventName, IDictionary<string, global::Java.Lang.Object> eventValues)
        {
            var values = (eventValues ?? new Dictionary<string, global::Java.Lang.Object>()).ToDictionary(p => p.Key, p => p.Value?.ToString());
            lock (trackedEvents)
                trackedEvents.Add((eventName, values));
        }
    }
}
