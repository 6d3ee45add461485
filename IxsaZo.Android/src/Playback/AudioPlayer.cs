using System;
using System.Collections.Generic;
using IxsaZo.Api;
using IxsaZo.Logging;

namespace IxsaZo.Playback
{
    /// <summary>
    /// Plays a channel's radio or single tracks: a playlist provider fetches the tracks and the track player plays
    /// them, asking for more when its queue runs out.
    /// </summary>
    public class AudioPlayer : BaseAudioPlayer
    {
        /// <summary>
        /// The channel list a channel was tuned from.
        /// </summary>
        public enum ChannelListContext
        {
            All,
            Favorites,
            Style
        }

        private readonly Logger logger = LogManager.GetLogger("AudioPlayer");
        private readonly IxsaZoApplication app;
        private readonly ITrackPlayerProvider trackPlayerProvider;
        private ITrackPlayer trackPlayer;
        private PlaylistProvider playlistProvider;

        public AudioPlayer(IxsaZoApplication app, ITrackPlayerProvider trackPlayerProvider)
        {
            this.app = app;
            this.trackPlayerProvider = trackPlayerProvider;
        }

        public bool HasPlaybackItem => TrackPlayer.CurrentTrack != null;

        /// <summary>
        /// Made when first needed, so the device's player is only taken by an app that plays.
        /// </summary>
        private ITrackPlayer TrackPlayer
        {
            get
            {
                if (trackPlayer == null)
                {
                    trackPlayer = trackPlayerProvider.GetTrackPlayer(this);
                    trackPlayer.TracksQueueExhausted += TrackPlayerOnTracksQueueExhausted;
                }
                return trackPlayer;
            }
        }

        public void PlayChannel(IxsaZoAPI.Channel channel, ChannelListContext ctx = ChannelListContext.All,
            IxsaZoAPI.ChannelFilter filter = null)
        {
            var tuneIn = new PlayChannelBundle { Channel = channel, Context = ctx, Filter = filter };
            if (app.AdManager?.PlayPrerollBefore(tuneIn) == true)
                return;

            logger.Info("Tuning in to {0} from {1}", channel.Name, ctx);
            CurrentChannel = channel;
            Start(new RadioPlaylistProvider(app, channel, monitorShows: true), PlayerMode.Radio);
        }

        public void PlayTrack(IxsaZoAPI.Track track)
        {
            logger.Info("Playing track {0}", track.Id);
            CurrentChannel = null;
            Start(new TrackPlaylistProvider(app, track), PlayerMode.Track);
        }

        /// <summary>
        /// Resumes what is loaded, or fetches again for the provider when nothing is.
        /// </summary>
        public void Play()
        {
            if (HasPlaybackItem)
                TrackPlayer.Play();
            else if (playlistProvider != null)
                FetchAndPlay(false);
        }

        public void Stop()
        {
            TrackPlayer.Stop();
        }

        public void TogglePlayback()
        {
            if (State == PlayerState.Playing)
                TrackPlayer.Pause();
            else
                TrackPlayer.Play();
        }

        public void Next()
        {
            TrackPlayer.SkipTrack();
        }

        /// <summary>
        /// The radio keeps no history, so this starts the current track again.
        /// </summary>
        public void Previous()
        {
            TrackPlayer.SeekTo(TimeSpan.Zero);
        }

        private void Start(PlaylistProvider provider, PlayerMode mode)
        {
            if (playlistProvider != null)
            {
                playlistProvider.InterruptWithNewTracks -= PlaylistProviderOnInterruptWithNewTracks;
                playlistProvider.Dispose();
            }

            TrackPlayer.Stop();
            playlistProvider = provider;
            playlistProvider.InterruptWithNewTracks += PlaylistProviderOnInterruptWithNewTracks;
            Mode = mode;
            FetchAndPlay(true);
        }

        /// <summary>
        /// Plays the provider's next tracks: in place of what was loaded, or after it.
        /// </summary>
        private async void FetchAndPlay(bool replace)
        {
            var provider = playlistProvider;
            State = PlayerState.Buffering;
            var tracks = await provider.GetTracks(null);
            // Another channel or track may have been asked for meanwhile.
            if (provider != playlistProvider)
                return;

            if (tracks == null || tracks.Count == 0)
            {
                logger.Warn("No tracks to play");
                State = PlayerState.Idle;
                return;
            }

            if (replace)
            {
                TrackPlayer.Queue.Clear();
                TrackPlayer.PrependPlaylist(tracks, true);
            }
            else
            {
                TrackPlayer.AppendPlaylist(tracks);
                TrackPlayer.Play();
            }
        }

        private async void PlaylistProviderOnInterruptWithNewTracks(object sender, EventArgs args)
        {
            var provider = playlistProvider;
            var tracks = await provider.GetTracks(null);
            if (provider != playlistProvider || tracks == null || tracks.Count == 0)
                return;

            logger.Info("Interrupting with {0} new tracks", tracks.Count);
            TrackPlayer.PrependPlaylist(tracks, true);
        }

        private void TrackPlayerOnTracksQueueExhausted(object sender, EventArgs args)
        {
            if (Mode != PlayerMode.Radio)
                return;

            // The radio goes on: after a show has ended its airing no longer counts as playing.
            if (playlistProvider is RadioPlaylistProvider radio && app.ScheduledEventMonitor.GetEventInProgress(CurrentChannel) == null)
                radio.ResetCurrentPlayingEvent();
            FetchAndPlay(false);
        }

        public class PlayChannelBundle
        {
            public IxsaZoAPI.Channel Channel { get; set; }
            public ChannelListContext Context { get; set; }
            public IxsaZoAPI.ChannelFilter Filter { get; set; }
        }

        public class PlayTrackBundle
        {
            public IxsaZoAPI.Track Track { get; set; }
        }

        public class PlayPlaylistBundle
        {
            public List<IxsaZoAPI.Track> Tracks { get; set; }
        }
    }
}
