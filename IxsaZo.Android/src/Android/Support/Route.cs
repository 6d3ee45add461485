using System.Collections.Generic;
using System.Linq;
using IxsaZo.Playback;

namespace IxsaZo.Android.Support
{
    /// <summary>
    /// A place in the app, written as a deep-link path with parameters, e.g. "play/channel/12?context=All". Util.Go
    /// and incoming links both reach the route handler through it.
    /// </summary>
    public class Route
    {
        public Route(string path, Dictionary<string, string> parameters = null)
        {
            Path = path;
            Parameters = parameters ?? new Dictionary<string, string>();
        }

        public string Path { get; }

        public Dictionary<string, string> Parameters { get; }

        public static Route Premium => new Route("premium");

        public static Route ChannelSearch(long channelId) => new Route($"channels/{channelId}");

        public static Route PlayChannel(long channelId, AudioPlayer.ChannelListContext ctx, string styleKey)
        {
            var parameters = new Dictionary<string, string> { ["context"] = ctx.ToString() };
            if (styleKey != null)
                parameters["style"] = styleKey;
            return new Route($"play/channel/{channelId}", parameters);
        }

        public static Route SpecificStyle(string name, string key) =>
            new Route($"style/{key}", new Dictionary<string, string> { ["name"] = name });

        /// <summary>
        /// Reads a link of the app's scheme, whose host is the first path section.
        /// </summary>
        public static Route FromLink(global::Android.Net.Uri link)
        {
            var parameters = link.QueryParameterNames.ToDictionary(name => name, link.GetQueryParameter);
            return new Route((link.Host + link.Path).Trim('/'), parameters);
        }

        public string ToLink(System.Uri appBaseUri)
        {
            var query = string.Join("&", Parameters.Select(p => p.Key + "=" + System.Uri.EscapeDataString(p.Value)));
            // The base holds only the scheme; written out whole it would gain a third slash.
            return appBaseUri.Scheme + "://" + Path + (query.Length > 0 ? "?" + query : "");
        }

        /// <summary>
        /// Hands the route to the handler of its first path section; a section without a handler, or one that does not
        /// take the route, goes to DefaultPathHandle.
        /// </summary>
        public bool Dispatch(IRouteHandler handler)
        {
            var handled = false;
            switch (Path.Split('/')[0])
            {
                case "": handled = handler.RootPathHandle(Path, Parameters); break;
                case "support": handled = handler.SupportPathHandle(Path, Parameters); break;
                case "premium": handled = handler.PremiumPathHandle(Path, Parameters); break;
                case "account": handled = handler.AccountPathHandle(Path, Parameters); break;
                case "channels": handled = handler.ChannelsPathHandle(Path, Parameters); break;
                case "play": handled = handler.PlayPathHandle(Path, Parameters); break;
                case "shows": handled = handler.ShowsPathHandle(Path, Parameters); break;
                case "calendar": handled = handler.CalendarPathHandle(Path, Parameters); break;
                case "playlists": handled = handler.PlaylistsPathHandle(Path, Parameters); break;
                case "my": handled = handler.MyPathHandle(Path, Parameters); break;
                case "curators": handled = handler.CuratorPathHandle(Path, Parameters); break;
                case "search": handled = handler.SearchPathHandle(Path, Parameters); break;
                case "events": handled = handler.EventsPathHandle(Path, Parameters); break;
                case "tracks": handled = handler.TracksPathHandle(Path, Parameters); break;
                case "style": handled = handler.StylePathHandle(Path, Parameters); break;
                case "activate-trial": handled = handler.ActivateTrialHandle(Path, Parameters); break;
                case "buy": handled = handler.BuyInAppPurchasePathHandle(Path, Parameters); break;
                case "member": handled = handler.MemberPathHandle(Path, Parameters); break;
                case "privacy-settings": handled = handler.PrivacySettingsPathHandle(Path, Parameters); break;
            }
            return handled || handler.DefaultPathHandle(Path, Parameters);
        }
    }
}
