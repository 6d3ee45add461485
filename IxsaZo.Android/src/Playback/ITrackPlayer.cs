/*
 * Declares a disposable, change-notifying player over a queue of Track items. The owning
 * AudioPlayer is injected through a write-only property, events report finished, skipped and
 * exhausted tracks, and methods control playback and add playlists at either end of the queue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using static IxsaZo.Api.IxsaZoAPI;
using IxsaZo.Network;

namespace IxsaZo.Playback
{
    public interface ITrackPlayer : IDisposable, INotifyPropertyChanged
    {
        AudioPlayer AudioPlayer { set; }

        event EventHandler<Track> TrackFinished;
        event EventHandler<Track> TrackSkipped;
        event EventHandler TracksQueueExhausted;
        event EventHandler TrackChangeImminent;

        Track CurrentTrack { get; }
        int NumberOfSongsInQueue { get; }
        List<Track> Queue { get; }

        Task<bool> RequestAudioFocus();
        void Stop();
        /// <summary>
        /// default(TimeSpan) is zero, so Pause() with no argument asks for no fade.
        /// </summary>
        void Pause(TimeSpan fadeDuration = default(TimeSpan));
        void Play();
        void SeekTo(TimeSpan time);
        void SkipTrack();
        void AppendPlaylist(List<Track> playlist);
        void PrependPlaylist(List<Track> playlist, bool startPlaying, bool interruptPlayingTrack = true);
    }
}
