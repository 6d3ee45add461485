/*
 * Wraps the station's web service in one typed method per request, and holds the models its JSON
 * answers are read into. Each request method builds a relative path and query with Path and hands
 * it to Send. Send writes any body as JSON, sends it through the instance's one HttpClient, throws
 * on a failed status and reads the answer into the requested type. The methods do not retry by
 * themselves: callers wrap them in DefaultRetryPolicy, which reads the status code that Send puts
 * on its exception. GetProportionallyScaledImageUri is a separate static helper for image address
 * templates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Network;
using IxsaZo.Playback;
using Newtonsoft.Json;
using Polly;

namespace IxsaZo.Api
{
    /// <summary>
    /// Client of the station's web service, and the models it hands out.
    /// </summary>
    public class IxsaZoAPI
    {
        /// <summary>
        /// Group 1 captures an optional "?" right after the opening brace, and group 2 the
        /// comma-separated names up to the closing brace; for "{?size,quality}" they are "?" and
        /// "size,quality".
        /// </summary>
        private static readonly Regex TemplateExpression = new Regex(@"\{(\??)([^}]*)\}");

        /// <summary>
        /// Retries a request a few times, briefly, when it did not reach the service or the service
        /// failed; an answer such as 403 or 404 stands.
        /// </summary>
        public static readonly IAsyncPolicy DefaultRetryPolicy = Policy
            .Handle<HttpRequestException>(ex => ex.StatusCode == null || (int)ex.StatusCode >= 500)
            .WaitAndRetryAsync(3, attempt => TimeSpan.FromMilliseconds(250 * attempt));

        /// <summary>
        /// Shared by every request of this instance; its base address always ends with a slash, so
        /// paths from Path resolve beneath it.
        /// </summary>
        private readonly HttpClient http;

        public IxsaZoAPI(Uri baseAddress)
        {
            // Relative paths resolve under the base address only when it ends with a slash.
            var address = baseAddress.AbsoluteUri.EndsWith("/") ? baseAddress : new Uri(baseAddress.AbsoluteUri + "/");
            http = new HttpClient { BaseAddress = address };
        }

        /// <summary>
        /// A guest session for this device: the service knows the device's member, or makes a new one.
        /// </summary>
        public Task<MemberSession> CreateGuestSession(string deviceId, CancellationToken ct = default) =>
            Send<MemberSession>(HttpMethod.Post, "sessions", new { deviceId }, ct);

        /// <summary>
        /// Read-only requests pass no body, so Send sends them without content.
        /// </summary>
        public Task<NetworkSettings> GetNetworkSettings(string sessionKey, CancellationToken ct = default) =>
            Send<NetworkSettings>(HttpMethod.Get, Path("settings/network", "session", sessionKey), null, ct);

        public Task<List<AdBlock>> GetAdBlocks(string sessionKey, CancellationToken ct = default) =>
            Send<List<AdBlock>>(HttpMethod.Get, Path("settings/adblocks", "session", sessionKey), null, ct);

        public Task<List<Channel>> GetChannels(string sessionKey, CancellationToken ct = default) =>
            Send<List<Channel>>(HttpMethod.Get, Path("channels", "session", sessionKey), null, ct);

        /// <summary>
        /// Channel filters are served from the "styles" path.
        /// </summary>
        public Task<List<ChannelFilter>> GetChannelFilters(string sessionKey, CancellationToken ct = default) =>
            Send<List<ChannelFilter>>(HttpMethod.Get, Path("styles", "session", sessionKey), null, ct);

        /// <summary>
        /// Requests about the member need its API key next to the session key; both go in the
        /// query.
        /// </summary>
        public Task<List<Channel>> GetFavorites(string sessionKey, string memberApiKey, CancellationToken ct = default) =>
            Send<List<Channel>>(HttpMethod.Get, Path("favorites", "session", sessionKey, "member", memberApiKey), null, ct);

        /// <summary>
        /// Replaces the member's favourites, in this order, and returns them as the service now holds them.
        /// </summary>
        public Task<List<Channel>> SetFavorites(IEnumerable<Channel> favorites, string sessionKey, string memberApiKey,
            CancellationToken ct = default) =>
            Send<List<Channel>>(HttpMethod.Put, Path("favorites", "session", sessionKey, "member", memberApiKey),
                favorites.Select(channel => channel.Id), ct);

        /// <summary>
        /// The caller picks the model the answer is read into; connectionClass is sent as given,
        /// such as "wifi".
        /// </summary>
        public Task<T> GetTrack<T>(long id, string sessionKey, string connectionClass, CancellationToken ct) =>
            Send<T>(HttpMethod.Get, Path($"tracks/{id}", "session", sessionKey, "connection", connectionClass), null, ct);

        /// <summary>
        /// The routine that follows the given one in its channel's rotation.
        /// </summary>
        public Task<RadioRoutine> GetRadioRoutineByRoutineId(long routineId, string audioToken, string sessionKey,
            string memberApiKey, string connectionClass, CancellationToken cancelToken) =>
            Send<RadioRoutine>(HttpMethod.Get, Path($"routines/{routineId}/next", "session", sessionKey,
                "member", memberApiKey, "audioToken", audioToken, "connection", connectionClass), null, cancelToken);

        /// <summary>
        /// The flag is spelled out in lower case, since bool.ToString would give "True" or "False".
        /// </summary>
        public Task<RadioRoutine> GetRadioRoutineByChannel(long channelId, string audioToken, string sessionKey,
            string memberApiKey, string connectionClass, bool clean, CancellationToken cancelToken) =>
            Send<RadioRoutine>(HttpMethod.Get, Path($"channels/{channelId}/routine", "session", sessionKey,
                "member", memberApiKey, "audioToken", audioToken, "connection", connectionClass,
                "clean", clean ? "true" : "false"), null, cancelToken);

        /// <summary>
        /// The airing now or next of each event scheduled on the channel.
        /// </summary>
        public Task<List<Event>> GetScheduledEvents(long channelId, string sessionKey, CancellationToken ct = default) =>
            Send<List<Event>>(HttpMethod.Get, Path($"channels/{channelId}/events", "session", sessionKey), null, ct);

        public Task<CalendarEventData> GetAuthenticatedCalendarData(long eventId, string sessionKey, string memberApiKey,
            string connectionClass, CancellationToken ct) =>
            Send<CalendarEventData>(HttpMethod.Get, Path($"events/{eventId}/tracks", "session", sessionKey,
                "member", memberApiKey, "connection", connectionClass), null, ct);

        public Task<List<UpcomingEvent>> GetUpcomingEvents(string sessionKey, string memberApiKey, CancellationToken ct = default) =>
            Send<List<UpcomingEvent>>(HttpMethod.Get, Path("calendar", "session", sessionKey, "member", memberApiKey), null, ct);

        /// <summary>
        /// Returns the bare Task, so whatever the service answers is read and dropped; the body is
        /// sent as {"enabled":true} or {"enabled":false}.
        /// </summary>
        public Task SetReminder(long eventId, bool enabled, string sessionKey, string memberApiKey,
            CancellationToken ct = default) =>
            Send<object>(HttpMethod.Put, Path($"calendar/{eventId}/reminder", "session", sessionKey, "member", memberApiKey),
                new { enabled }, ct);

        /// <summary>
        /// One page of the member's purchased tracks, pages counted from 0.
        /// </summary>
        public Task<PurchasedTracksPage> GetPurchasedTracks(int page, string sessionKey, string memberApiKey,
            string connectionClass, CancellationToken ct = default) =>
            Send<PurchasedTracksPage>(HttpMethod.Get, Path("purchased", "session", sessionKey, "member", memberApiKey,
                "connection", connectionClass, "page", page.ToString()), null, ct);

        /// <summary>
        /// A path with its query, from name and value pairs.
        /// </summary>
        private static string Path(string path, params string[] query)
        {
            // Pairs run name, value, name, value; with an odd count the last name is dropped. Only
            // values are escaped, and a null value is sent empty: Path("channels", "session", "a
            // b") gives "channels?session=a%20b".
            var pairs = Enumerable.Range(0, query.Length / 2)
                .Select(i => query[2 * i] + "=" + Uri.EscapeDataString(query[2 * i + 1] ?? ""));
            // The "?" is added even with no pairs, giving "channels?".
            return path + "?" + string.Join("&", pairs);
        }

        private async Task<T> Send<T>(HttpMethod method, string path, object body, CancellationToken ct)
        {
            // Request and response are disposed once the answer has been read into T.
            using (var request = new HttpRequestMessage(method, path))
            {
                // Only requests with a body get JSON content; the GETs here pass null.
                if (body != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                using (var response = await http.SendAsync(request, ct))
                {
                    // Callers tell the answers apart by the status code at the start of the message.
                    if (!response.IsSuccessStatusCode)
                    {
                        // The query is cut from the message, so session and member keys stay out
                        // of it, as in "404 Not Found (GET favorites)". The status code set here
                        // is what DefaultRetryPolicy checks: 5xx answers are retried and others
                        // are not, while failures to reach the service carry no status code and
                        // are retried too.
                        throw new HttpRequestException($"{(int)response.StatusCode} {response.ReasonPhrase} ({method} {path.Split('?')[0]})",
                            null, response.StatusCode);
                    }
                    // Newtonsoft matches JSON names to properties without regard to case, so
                    // "trackTitle" fills TrackTitle.
                    return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync(ct));
                }
            }
        }

        /// <summary>
        /// Fills the size variable of an image address template, such as
        /// "http://host/images/7.png{?size,quality}", leaving the others out; null when there is no
        /// template.
        /// </summary>
        public static Uri GetProportionallyScaledImageUri(string urlTemplate, int size)
        {
            // A model without a template gives no address rather than an error.
            if (urlTemplate == null)
                return null;

            var filled = TemplateExpression.Replace(urlTemplate, expression =>
            {
                // Names are trimmed, so "{?quality, size}" still counts as holding size.
                var defined = expression.Groups[2].Value.Split(',').Where(name => name.Trim() == "size");
                var isQuery = expression.Groups[1].Value == "?";
                return defined.Any() ? (isQuery ? "?size=" : "") + size : "";
            });
            // A template that does not fill to an absolute address makes this constructor throw.
            return new Uri(filled);
        }

        /// <summary>
        /// Has no members; Track implements it as a marker.
        /// </summary>
        public interface IPaginateAble
        {
        }

        public enum ResultOrdering
        {
        }

        public static class ImageKeys
        {
            /// <summary>
            /// The key that HasDefaultArtwork and DefaultImage look up in a track's Images.
            /// </summary>
            public const string Default = "default";
        }

        public class Channel
        {
            public long Id { get; set; }
            public string Key { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Keyed by image name, such as ImageKeys.Default.
            /// </summary>
            public Dictionary<string, string> Images { get; set; }
        }

        public class ChannelFilter
        {
            public string Key { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Starts empty, so an answer without channels leaves an empty list, not null.
            /// </summary>
            public List<Channel> Channels { get; set; } = new List<Channel>();
        }

        public class Track : IPaginateAble
        {
            public long Id { get; set; }
            public string TrackTitle { get; set; }
            public string DisplayArtist { get; set; }
            public string DisplayTitle { get; set; }
            public TimeSpan? Length { get; set; }
            public Dictionary<string, string> Images { get; set; }

            /// <summary>
            /// HasArtwork is true for any image; the default image may still be missing, which
            /// leaves DefaultImage null.
            /// </summary>
            public bool HasArtwork => Images != null && Images.Count > 0;
            public bool HasDefaultArtwork => Images != null && Images.ContainsKey(ImageKeys.Default);
            public string DefaultImage => HasDefaultArtwork ? Images[ImageKeys.Default] : null;
        }

        public class AudioAsset
        {
            public string RawUrl { get; set; }
        }

        public class TrackContent
        {
            public bool Interactive { get; set; }
            /// <summary>
            /// No setter: Newtonsoft adds the answer's assets to this existing list.
            /// </summary>
            public List<AudioAsset> Assets { get; } = new List<AudioAsset>();
        }

        public class TrackWithContext : Track
        {
            public BaseAudioPlayer.PlayerContext Context { get; set; }
            /// <summary>
            /// Filled in place the same way as Assets.
            /// </summary>
            public TrackContent Content { get; } = new TrackContent();
            public DateTimeOffset? ExpiresOn { get; set; }
            public DateTimeOffset? StartsAt { get; set; }
        }

        public class RadioRoutine
        {
            public long? RoutineId { get; set; }
            public List<TrackWithContext> Tracks { get; set; }
            public DateTimeOffset? ExpiresOn { get; set; }
        }

        /// <summary>
        /// A live show's tracks.
        /// </summary>
        public class CalendarEventData
        {
            public List<TrackWithContext> Tracks { get; set; }
        }

        public class PurchasedTracksPage
        {
            /// <summary>
            /// Counted from 0, as GetPurchasedTracks takes it.
            /// </summary>
            public int Page { get; set; }
            public int PageCount { get; set; }
            public int TotalCount { get; set; }
            public List<TrackWithContext> Tracks { get; set; }
        }

        public class Show
        {
            public long Id { get; set; }
            public string Name { get; set; }
            public string ArtistsTagline { get; set; }
            public List<Channel> Channels { get; set; }
        }

        public class Episode
        {
            public List<Track> Tracks { get; set; }
        }

        /// <summary>
        /// A scheduled airing of a show.
        /// </summary>
        public class Event
        {
            public long Id { get; set; }
            public Show Show { get; set; }
            public DateTimeOffset? StartAt { get; set; }
            public DateTimeOffset? EndAt { get; set; }
        }

        public class MemberSession
        {
            public string Key { get; set; }
            public string AudioToken { get; set; }
            public Member Member { get; set; }
        }

        public class Member
        {
            public string ApiKey { get; set; }
            public DateTimeOffset SignupDate { get; set; }
            public DateTimeOffset? PremiumExpiresOn { get; set; }
            public bool TrialAllowed { get; set; }

            /// <summary>
            /// Comparing a null expiry gives false, so a member with no PremiumExpiresOn is never
            /// premium; an expiry one hour ahead counts as active.
            /// </summary>
            public bool PremiumIsActive() => PremiumExpiresOn > DateTimeOffset.Now;
        }

        public class AdBlock
        {
            public enum AdPosition
            {
                Preroll,
                Midroll
            }

            public AdPosition Position { get; set; }
            public TimeSpan? MinimumInterval { get; set; }
            public TimeSpan? MinimumAccountAge { get; set; }

            /// <summary>
            /// How long an ad of the block lasts.
            /// </summary>
            public TimeSpan? Duration { get; set; }
        }
    }
}
