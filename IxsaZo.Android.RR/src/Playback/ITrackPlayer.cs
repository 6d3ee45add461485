/*
 * Describes a queue-based track player that reports finished, skipped and exhausted tracks through
 * events. It also declares a provider that creates a player bound to an AudioPlayer. IGoogleCaster
 * extends the provider, so a cast device can supply its own player.
 */
using IxsaZo;
using IxsaZo.Api;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace IxsaZo.Playback
{
    public interface ITrackPlayer: IDisposable, INotifyPropertyChanged
    {
        event EventHandler<Api.IxsaZoAPI.Track> TrackFinished;
        event EventHandler<Api.IxsaZoAPI.Track> TrackSkipped;
        event EventHandler TracksQueueExhausted;
        event EventHandler TrackChangeImminent;

        /// <summary>
        /// Set-only: the owning AudioPlayer is handed in, and callers cannot read it back through
        /// this interface.
        /// </summary>
        AudioPlayer AudioPlayer { set; }
        Api.IxsaZoAPI.Track CurrentTrack { get; }
        int NumberOfSongsInQueue { get; }
        List<Api.IxsaZoAPI.Track> Queue { get; }

        Task<bool> RequestAudioFocus();
        void Stop();
        /// <summary>
        /// default(TimeSpan) is zero, so calling Pause without an argument passes no fade.
        /// </summary>
        void Pause(TimeSpan fadeDuration = default(TimeSpan));
        void Play();
        void SeekTo(TimeSpan time);
        void SkipTrack();
        void AppendPlaylist(List<IxsaZo.Api.IxsaZoAPI.Track> playlist);

        /// <summary>
        /// interruptPlayingTrack defaults to true, so callers that omit it ask for the playing
        /// track to be interrupted.
        /// </summary>
        void PrependPlaylist(List<IxsaZo.Api.IxsaZoAPI.Track> playlist, bool startPlaying,
            bool interruptPlayingTrack = true);
    }

    public interface ITrackPlayerProvider
    {
        ITrackPlayer GetTrackPlayer(AudioPlayer audioPlayer);
    }
}
