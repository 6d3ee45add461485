/*
 * Declares one routing callback per path family. Each receives the matched path and its parameters
 * as string pairs and returns a bool. Supporting a new route family means adding a method here and
 * implementing it in every handler.
 */
using System.Collections.Generic;

namespace IxsaZo
{
    public interface IRouteHandler
    {
        /// <summary>
        /// Parameters arrive as strings, so numeric or boolean values have to be parsed by the
        /// implementation.
        /// </summary>
        bool SupportPathHandle(string path, Dictionary<string, string> parameters);
        bool PremiumPathHandle(string path, Dictionary<string, string> parameters);
        bool AccountPathHandle(string path, Dictionary<string, string> parameters);
        bool ChannelsPathHandle(string path, Dictionary<string, string> parameters);
        bool PlayPathHandle(string path, Dictionary<string, string> parameters);
        bool ShowsPathHandle(string path, Dictionary<string, string> parameters);
        bool CalendarPathHandle(string path, Dictionary<string, string> parameters);
        bool PlaylistsPathHandle(string path, Dictionary<string, string> parameters);
        bool MyPathHandle(string path, Dictionary<string, string> parameters);
        bool CuratorPathHandle(string path, Dictionary<string, string> parameters);
        bool SearchPathHandle(string path, Dictionary<string, string> parameters);
        bool EventsPathHandle(string path, Dictionary<string, string> parameters);
        bool TracksPathHandle(string path, Dictionary<string, string> parameters);
        bool RootPathHandle(string path, Dictionary<string, string> parameters);
        bool StylePathHandle(string path, Dictionary<string, string> parameters);
        /// <summary>
        /// Has the same path-and-parameters signature as the route handlers around it, so the
        /// router can call it the same way.
        /// </summary>
        bool ActivateTrialHandle(string path, Dictionary<string, string> parameters);
        bool BuyInAppPurchasePathHandle(string path, Dictionary<string, string> parameters);
        bool MemberPathHandle(string path, Dictionary<string, string> parameters);
        //Default path for when there is no route match
        bool DefaultPathHandle(string path, Dictionary<string, string> parameters);
        /// <summary>
        /// Declared after DefaultPathHandle, but it is an ordinary route callback with the same
        /// signature.
        /// </summary>
        bool PrivacySettingsPathHandle(string path, Dictionary<string, string> parameters);
    }
}
