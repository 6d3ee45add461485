/*
 * Declares the rule sets that ad code reads. Video rules are flat properties: nullable spacing,
 * account-age and session-timeout spans, plus preroll and midroll switches. Audio rules keep the
 * two switches but look up the remaining values per AdBlock.AdPosition.
 */
using System;
using IxsaZo.Api;
using static IxsaZo.Api.IxsaZoAPI;

namespace IxsaZo.Ads
{
    public interface IVideoAdRuleContainer
    {
        TimeSpan? MinimumTimeBetweenPrerolls { get; }
        TimeSpan? MinimumTimeBetweenMidrolls { get; }
        TimeSpan? PrerollMinimumAccountAge { get; }
        TimeSpan? MidrollMinimumAccountAge { get; }
        bool PrerollsEnabled { get; }
        bool MidrollsEnabled { get; }
        TimeSpan? SessionTimeout { get; }
    }

    public interface IAudioAdRuleContainer
    {
        bool PrerollsEnabled { get; }
        bool MidrollsEnabled { get; }

        TimeSpan? MinimumTimeBetweenAudioAds(AdBlock.AdPosition adPosition);

        /// <summary>
        /// Count, duration, width and height are all nullable, so callers must handle a position
        /// that yields no value.
        /// </summary>
        int? MaxAdsPerBlock(AdBlock.AdPosition adPosition);

        TimeSpan? Duration(AdBlock.AdPosition adPosition);

        int? Width(AdBlock.AdPosition adPosition);

        int? Height(AdBlock.AdPosition adPosition);
    }
}
