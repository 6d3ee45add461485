/*
 * Controls a playing audio ad and raises property changes for its state and timing. The three
 * after-ad methods each take a bundle for a channel, a track or a playlist to play after the ad.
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
