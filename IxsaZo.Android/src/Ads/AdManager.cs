using System;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;

namespace IxsaZo.Ads
{
    /// <summary>
    /// Runs the ads the video ad rules ask for: a preroll before a tune-in, and the midroll prompt, both shown by the
    /// screen in front.
    /// </summary>
    public class AdManager
    {
        private readonly Logger logger = LogManager.GetLogger("AdManager");
        private readonly IxsaZoApplication app;

        /// <summary>
        /// Made after the app's AudioPlayer, which the ad rules watch.
        /// </summary>
        public AdManager(IxsaZoApplication app, IAudioAdController audioAdController)
        {
            this.app = app;
            AudioAdController = audioAdController;
            AudioAdController.PropertyChanged += AudioAdControllerOnPropertyChanged;
            VideoAdManager = new VideoAdManager(app);
            VideoAdManager.MidrollTriggered += VideoAdManagerOnMidrollTriggered;
            VideoAdManager.ShouldCacheAd += VideoAdManagerOnShouldCacheAd;
        }

        public VideoAdManager VideoAdManager { get; }

        public IAudioAdController AudioAdController { get; }

        public bool AnyAudioAdPlaying => AudioAdController.AudioAdPlaying;

        /// <summary>
        /// The screen that shows the ads while it exists, else null.
        /// </summary>
        public IInterstitialAdController InterstitialAdController { get; set; }

        /// <summary>
        /// How long an ad at the position lasts, from the ad blocks.
        /// </summary>
        public TimeSpan? AdLength(IxsaZoAPI.AdBlock.AdPosition position) =>
            app.AdBlocks?.Find(block => block.Position == position)?.Duration;

        /// <summary>
        /// Plays a preroll first when one is due; the channel then waits for the ad's end. False when no ad plays.
        /// </summary>
        public bool PlayPrerollBefore(AudioPlayer.PlayChannelBundle tuneIn)
        {
            if (InterstitialAdController == null || !VideoAdManager.ShouldPlayPreroll)
                return false;

            logger.Info("Playing a preroll before tuning in to {0}", tuneIn.Channel.Name);
            VideoAdManager.InitiatePreroll();
            AudioAdController.ChangeChannelAfterAd(tuneIn);
            InterstitialAdController.PlayAudioAd(this, true);
            return true;
        }

        private void AudioAdControllerOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // The preroll is over when its ad stops playing, whether it ran out or was stopped.
            if (args.PropertyName == nameof(IAudioAdController.AudioAdPlaying) && !AudioAdController.AudioAdPlaying
                && VideoAdManager.PrerollInProgress)
                VideoAdManager.PrerollFinished();
        }

        private void VideoAdManagerOnMidrollTriggered(object sender, EventArgs args)
        {
            InterstitialAdController?.VideoMidrollImminent(this);
        }

        private void VideoAdManagerOnShouldCacheAd(object sender, EventArgs args)
        {
            InterstitialAdController?.CacheVideoAd(this);
        }
    }
}
