// Stands in for the station's web service: the data file it serves from (see station.json).
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace StationService
{
    internal class StationData
    {
        public bool NewMemberTrialAllowed { get; set; }
        public int RoutineSize { get; set; }
        public TimeSpan RoutineLifetime { get; set; }
        public int PurchasedPageSize { get; set; }
        // Handed out as they stand.
        public JsonElement NetworkSettings { get; set; }
        public JsonElement AdBlocks { get; set; }
        public List<Member> Members { get; set; } = new List<Member>();
        public List<ChannelData> Channels { get; set; }
        public List<StyleData> Styles { get; set; }
        public List<TrackData> Tracks { get; set; }
        public List<ShowData> Shows { get; set; }
        public List<long> PurchasedTracks { get; set; }
    }

    /// <summary>
    /// A member as the data file gives it, and its state while the service runs.
    /// </summary>
    internal class Member
    {
        public string DeviceId { get; set; }
        public string ApiKey { get; set; }
        public DateTimeOffset SignupDate { get; set; }
        public bool TrialAllowed { get; set; }
        public DateTimeOffset? PremiumExpiresOn { get; set; }
        public List<long> Favorites { get; set; } = new List<long>();
        public HashSet<long> Reminders { get; } = new HashSet<long>();
    }

    internal class ChannelData
    {
        public long Id { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public List<long> Tracks { get; set; }
    }

    internal class StyleData
    {
        public string Key { get; set; }
        public string Name { get; set; }
        public List<long> Channels { get; set; }
    }

    internal class TrackData
    {
        public long Id { get; set; }
        public string Title { get; set; }
        public string Artist { get; set; }
        public int Seconds { get; set; }
        public bool Artwork { get; set; } = true;
        public bool LengthListed { get; set; } = true;
        public bool OnDemand { get; set; } = true;
    }

    internal class ShowData
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string ArtistsTagline { get; set; }
        public List<long> Channels { get; set; }
        public List<long> Tracks { get; set; }
        public List<EventData> Events { get; set; }
    }

    /// <summary>
    /// A show's repeating airing: from the Unix epoch (or the service's start, when FromServiceStart)
    /// plus Offset, every Every, for Lasts. The id stays the same from one airing to the next.
    /// </summary>
    internal class EventData
    {
        public long Id { get; set; }
        public TimeSpan Every { get; set; }
        public TimeSpan Lasts { get; set; }
        public TimeSpan Offset { get; set; }
        public string Periodicity { get; set; }
        public bool FromServiceStart { get; set; }

        /// <summary>
        /// The airing going on at now, or else the next one.
        /// </summary>
        public (DateTimeOffset Start, DateTimeOffset End) AiringAt(DateTimeOffset now, DateTimeOffset serviceStart)
        {
            var first = (FromServiceStart ? serviceStart : DateTimeOffset.UnixEpoch) + Offset;
            var start = first.AddTicks((now - first).Ticks / Every.Ticks * Every.Ticks);
            if (now >= start + Lasts)
                start += Every;
            return (start, start + Lasts);
        }
    }
}
