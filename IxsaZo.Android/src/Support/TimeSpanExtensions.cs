using System;

namespace IxsaZo.Support
{
    public static class TimeSpanExtensions
    {
        /// <summary>
        /// As a player shows it: "3:07", or "1:02:07" from an hour on.
        /// </summary>
        public static string FormatAsPlaybackTime(this TimeSpan time)
        {
            return time.TotalHours >= 1 ? time.ToString(@"h\:mm\:ss") : time.ToString(@"m\:ss");
        }
    }
}
