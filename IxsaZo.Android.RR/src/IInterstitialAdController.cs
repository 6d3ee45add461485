/*
 * Ad presentation callbacks, each taking the AdManager to act on rather than holding one. The bool
 * on the audio calls flags a preroll.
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
        void AudioAdImminent(AdManager manager);
    }
}
