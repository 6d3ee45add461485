using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using IxsaZo.Network;
using IxsaZo.Playback;

namespace IxsaZo.Api
{
    /// <summary>
    /// Client of the station's web service, and the models it hands out.
    /// </summary>
    public class IxsaZoAPI
    {
        private static readonly Regex TemplateExpression = new Regex(@"\{(\??)([^}]*)\}");

        /// <summary>
        /// Fills the size variable of an image address template, such as
        /// "http://host/images/7.png{?size,quality}", leaving the others out; null when there is no
        /// template.
        /// </summary>
        public static Uri GetProportionallyScaledImageUri(string urlTemplate, int size)
        {
            if (urlTemplate == null)
                return null;

            var filled = TemplateExpression.Replace(urlTemplate, expression =>
            {
                var defined = expression.Groups[2].Value.Split(',').Where(name => name.Trim() == "size");
                var isQuery = expression.Groups[1].Value == "?";
                return defined.Any() ? (isQuery ? "?size=" : "") + size : "";
            });
            return new Uri(filled);
        }

        public interface IPaginateAble
        {
        }

        public enum ResultOrdering
        {
        }

        public static class ImageKeys
        {
            public const string Default = "default";
        }

        public class Channel
        {
            public long Id { get; set; }
            public string Key { get; set; }
            public string Name { get; set; }
            public Dictionary<string, string> Images { get; set; }
        }

        public class ChannelFilter
        {
            public string Key { get; set; }
            public string Name { get; set; }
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
            public List<AudioAsset> Assets { get; } = new List<AudioAsset>();
        }

        public class TrackWithContext : Track
        {
            public BaseAudioPlayer.PlayerContext Context { get; set; }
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

        public class Member
        {
            public string ApiKey { get; set; }
            public DateTimeOffset SignupDate { get; set; }
            public DateTimeOffset? PremiumExpiresOn { get; set; }
            public bool TrialAllowed { get; set; }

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
        }
    }
}
