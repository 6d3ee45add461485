using System;
using System.ComponentModel;
using Android.OS;
using Com.Dalvabex.Mobileads;
using IxsaZo.Ads;
using IxsaZo.Logging;
using IxsaZo.Playback;

namespace IxsaZo.Android.Ads
{
    /// <summary>
    /// Plays audio ads through the ad network, and holds back the station, track or playlist the user asked for
    /// until the ad has ended.
    /// </summary>
    public class AudioAdController : IAudioAdController
    {
        private const int PositionUpdateMilliseconds = 500;

        private readonly Logger logger = LogManager.GetLogger("AudioAdController");
        private readonly Handler handler = new Handler(Looper.MainLooper);
        private DalvaBexAd ad;
        private Action afterAd;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool AudioAdPlaying => ad != null;

        public TimeSpan? Duration => ad?.Duration;

        public TimeSpan? CurrentPlaybackTime => ad?.Position;

        /// <summary>
        /// True while the ad is heard, false while it is paused.
        /// </summary>
        public bool AdIsHeard => ad?.IsPlaying == true;

        private AudioPlayer AudioPlayer => IxsaZoApplication.Instance.AudioPlayer;

        public void Play(DalvaBexAd audioAd, TimeSpan length)
        {
            End();
            logger.Info("Playing a {0} audio ad", length);
            ad = audioAd;
            ad.Completed += AdOnCompleted;
            ad.Play(length);
            OnPropertyChanged(nameof(AudioAdPlaying));
            UpdatePosition();
        }

        public void TogglePlayback()
        {
            if (ad == null)
                return;
            if (ad.IsPlaying)
                ad.Pause();
            else
                ad.Resume();
            UpdatePosition();
        }

        /// <summary>
        /// Ends the ad; what was held back for it is dropped, as the user asked to stop.
        /// </summary>
        public void StopPlayback()
        {
            afterAd = null;
            End();
        }

        public void ChangeChannelAfterAd(AudioPlayer.PlayChannelBundle tuneInBundle)
        {
            afterAd = () => AudioPlayer.PlayChannel(tuneInBundle.Channel, tuneInBundle.Context, tuneInBundle.Filter);
        }

        public void PlayTrackAfterAd(AudioPlayer.PlayTrackBundle playTrackBundle)
        {
            afterAd = () => AudioPlayer.PlayTrack(playTrackBundle.Track);
        }

        /// <summary>
        /// This build has no playlists (its config's PlaylistsEnabled is off).
        /// </summary>
        public void PlayPlaylistAfterAd(AudioPlayer.PlayPlaylistBundle playlist)
        {
            throw new NotSupportedException("This build plays no playlists.");
        }

        private void AdOnCompleted(object sender, EventArgs args)
        {
            var next = afterAd;
            afterAd = null;
            End();
            next?.Invoke();
        }

        private void End()
        {
            if (ad == null)
                return;
            handler.RemoveCallbacksAndMessages(null);
            ad.Completed -= AdOnCompleted;
            ad.Stop();
            ad = null;
            OnPropertyChanged(nameof(AudioAdPlaying));
        }

        private void UpdatePosition()
        {
            handler.RemoveCallbacksAndMessages(null);
            OnPropertyChanged(nameof(CurrentPlaybackTime));
            if (ad?.IsPlaying == true)
                handler.PostDelayed(UpdatePosition, PositionUpdateMilliseconds);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
