/*
 * Declares read-only ad rule sets for audio and video ads. Audio rules are looked up per
 * IxsaZoAPI.AdBlock.AdPosition, while video rules are split into fixed preroll and midroll
 * properties plus a session timeout.
 */
using System;
using IxsaZo.Api;

namespace IxsaZo.Ads
{
    public interface IAudioAdRuleContainer
    {
        bool PrerollsEnabled { get; }  
        bool MidrollsEnabled { get; }
        /// <summary>
        /// Nullable results let a container report that no rule applies for a position, which is
        /// distinct from a zero value.
        /// </summary>
        TimeSpan? MinimumTimeBetweenAudioAds(IxsaZoAPI.AdBlock.AdPosition adPosition);
        int? MaxAdsPerBlock(IxsaZoAPI.AdBlock.AdPosition adPosition);
        TimeSpan? Duration(IxsaZoAPI.AdBlock.AdPosition adPosition);
        int? Width(IxsaZoAPI.AdBlock.AdPosition adPosition);
        int? Height(IxsaZoAPI.AdBlock.AdPosition adPosition);
    }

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
}
