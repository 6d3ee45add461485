/*
 * Declares one handler per route family, such as support, premium, channels, play or search. Every
 * handler shares one signature: the path, plus its parameters as a string dictionary, returning a
 * bool. A caller can therefore pick a handler by path and pass the same arguments to any of them.
 */
using System.Collections.Generic;

namespace IxsaZo
{
    public interface IRouteHandler
    {
        /// <summary>
        /// Because parameters arrive as a Dictionary&lt;string,string&gt;, each key maps to exactly
        /// one value, so a repeated query key can carry only one of its values.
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
        /// ActivateTrialHandle and BuyInAppPurchasePathHandle break the PathHandle naming pattern
        /// but take the same arguments and return the same bool.
        /// </summary>
        bool ActivateTrialHandle(string path, Dictionary<string, string> parameters);
        bool BuyInAppPurchasePathHandle(string path, Dictionary<string, string> parameters);
        bool MemberPathHandle(string path, Dictionary<string, string> parameters);
        bool DefaultPathHandle(string path, Dictionary<string, string> parameters);
        bool PrivacySettingsPathHandle(string path, Dictionary<string, string> parameters);
    }
}
