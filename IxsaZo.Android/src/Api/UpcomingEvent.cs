using System;

namespace IxsaZo.Api
{
    /// <summary>
    /// An event on the member's calendar, with the member's reminder for it.
    /// </summary>
    public class UpcomingEvent
    {
        public IxsaZoAPI.Event Event { get; set; }
        public bool ReminderEnabled { get; set; }
        public string Periodicity { get; set; }
        public string PreferredBannerImageUrlTemplate { get; set; }

        public bool AiringNow => Event.StartAt <= DateTimeOffset.Now && DateTimeOffset.Now < Event.EndAt;
    }
}
