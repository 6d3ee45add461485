/*
 * Exposes the state and controls of a playing audio ad and raises property-change events. The
 * three AfterAd methods each take a channel, track or playlist playback bundle.
 */
using System;
using System.ComponentModel;
using IxsaZo.Playback;

namespace IxsaZo.Ads
{
    public interface IAudioAdController : INotifyPropertyChanged
    {
        bool AudioAdPlaying { get; }
        TimeSpan? Duration { get; }
        TimeSpan? CurrentPlaybackTime { get; }

        void TogglePlayback();
		void StopPlayback();
        void ChangeChannelAfterAd(AudioPlayer.PlayChannelBundle tuneInBundle);
        void PlayTrackAfterAd(AudioPlayer.PlayTrackBundle playTrackBundle);
        void PlayPlaylistAfterAd(AudioPlayer.PlayPlaylistBundle playlist);
    }
}
