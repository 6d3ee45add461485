/*
 * Ad hooks that each receive the AdManager: show a midroll, cache audio or video ads, play audio,
 * and announce imminent ads.
 */
using IxsaZo.Ads;

namespace IxsaZo
{
    public interface IInterstitialAdController
    {
        void ShowMidrollAd(AdManager manager);

        void CacheAudioAd(AdManager manager, bool forPreroll);

        void CacheVideoAd(AdManager manager);

        void PlayAudioAd(AdManager manager, bool preroll);

        void VideoMidrollImminent(AdManager manager);

        void AudioAdImminent(IxsaZo.Ads.AdManager manager);
    }
}
