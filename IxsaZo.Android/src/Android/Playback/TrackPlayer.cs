/*
 * Plays a queue of tracks one at a time on an Android MediaPlayer and mirrors the current track,
 * player state and position onto the owning AudioPlayer, which must be set before any playback
 * call. PlayNext takes the head of Queue, Load creates and asynchronously prepares a new
 * MediaPlayer, and Start runs once it is ready. Completion, errors and skips release the player
 * and move on. The mediaPlayer field, both flags and the handler's position polling are shared by
 * all these paths, and Release resets them together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Android.Media;
using Android.OS;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;
using PlayerState = IxsaZo.Playback.BaseAudioPlayer.PlayerState;

namespace IxsaZo.Android.Playback
{
    /// <summary>
    /// Plays the queued tracks one after another on the device's media player, and keeps the owning AudioPlayer's
    /// track, state and position up to date.
    /// </summary>
    public class TrackPlayer : ITrackPlayer
    {
        private const int PositionUpdateMilliseconds = 500;

        private readonly Logger logger = LogManager.GetLogger("TrackPlayer");
        private readonly Handler handler = new Handler(Looper.MainLooper);
        private AudioPlayer audioPlayer;
        private MediaPlayer mediaPlayer;
        /// <summary>
        /// True only between the current MediaPlayer's Prepared event and the next Release.
        /// </summary>
        private bool prepared;
        /// <summary>
        /// Makes the Prepared event start playback; Pause clears it, so a track paused while
        /// buffering stays silent once ready.
        /// </summary>
        private bool playWhenPrepared;
        private IxsaZoAPI.Track currentTrack;

        public event EventHandler<IxsaZoAPI.Track> TrackFinished;
        public event EventHandler<IxsaZoAPI.Track> TrackSkipped;
        public event EventHandler TracksQueueExhausted;
        public event EventHandler TrackChangeImminent;
        public event PropertyChangedEventHandler PropertyChanged;

        public AudioPlayer AudioPlayer
        {
            set => audioPlayer = value;
        }

        public IxsaZoAPI.Track CurrentTrack
        {
            get => currentTrack;
            private set
            {
                currentTrack = value;
                // A track is told to the owner once it is heard (see Start).
                if (value == null)
                    audioPlayer.Track = null;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentTrack)));
            }
        }

        public int NumberOfSongsInQueue => Queue.Count;

        /// <summary>
        /// The tracks after the current one.
        /// </summary>
        public List<IxsaZoAPI.Track> Queue { get; } = new List<IxsaZoAPI.Track>();

        /// <summary>
        /// Nothing else plays on the device, so focus is always had.
        /// </summary>
        public Task<bool> RequestAudioFocus() => Task.FromResult(true);

        /// <summary>
        /// Resumes a paused track, or starts the current (else the next) one from its beginning.
        /// </summary>
        public void Play()
        {
            // With nothing current, Play dequeues; on an empty queue that ends in
            // TracksQueueExhausted.
            if (CurrentTrack == null)
            {
                PlayNext();
                return;
            }

            // No device player means the track was stopped or never loaded, so it loads again and
            // starts from zero.
            if (mediaPlayer == null)
                Load(CurrentTrack);
            else if (prepared)
                Start();
            else
                playWhenPrepared = true;
        }

        public void Pause(TimeSpan fadeDuration = default(TimeSpan))
        {
            playWhenPrepared = false;
            // MediaPlayer.Pause is only called on a prepared player, never on one still preparing.
            if (prepared && mediaPlayer.IsPlaying)
                mediaPlayer.Pause();
            audioPlayer.State = PlayerState.Idle;
        }

        /// <summary>
        /// Lets the device's player go; the current track stays, to be played again from its beginning.
        /// </summary>
        public void Stop()
        {
            Release();
            audioPlayer.State = PlayerState.Idle;
            audioPlayer.CurrentPlaybackTime = null;
        }

        public void SeekTo(TimeSpan time)
        {
            if (!prepared)
                return;
            // MediaPlayer takes milliseconds as an int; 90 seconds becomes 90000.
            mediaPlayer.SeekTo((int)time.TotalMilliseconds);
            UpdatePosition();
        }

        public void SkipTrack()
        {
            var skipped = CurrentTrack;
            if (skipped == null)
                return;
            Release();
            TrackSkipped?.Invoke(this, skipped);
            PlayNext();
        }

        public void AppendPlaylist(List<IxsaZoAPI.Track> playlist)
        {
            Queue.AddRange(playlist);
        }

        public void PrependPlaylist(List<IxsaZoAPI.Track> playlist, bool startPlaying, bool interruptPlayingTrack = true)
        {
            // The new tracks go before anything already queued, in their own order. With
            // interruptPlayingTrack false and a track current, they just wait at the head.
            Queue.InsertRange(0, playlist);
            if (!interruptPlayingTrack && CurrentTrack != null)
                return;

            Release();
            // The setter also clears the owner's track, and PlayNext then begins with the first
            // prepended track.
            CurrentTrack = null;
            if (startPlaying)
                PlayNext();
        }

        public void Dispose()
        {
            Release();
        }

        private void PlayNext()
        {
            if (Queue.Count == 0)
            {
                CurrentTrack = null;
                audioPlayer.State = PlayerState.Idle;
                audioPlayer.CurrentPlaybackTime = null;
                TracksQueueExhausted?.Invoke(this, EventArgs.Empty);
                return;
            }

            // Raised before the queue changes, so the outgoing track, if any, is still
            // CurrentTrack for listeners.
            TrackChangeImminent?.Invoke(this, EventArgs.Empty);
            var next = Queue[0];
            Queue.RemoveAt(0);
            CurrentTrack = next;
            Load(next);
        }

        private void Load(IxsaZoAPI.Track track)
        {
            // Only a TrackWithContext carries assets, and only its first asset's RawUrl is used.
            var url = (track as IxsaZoAPI.TrackWithContext)?.Content.Assets.FirstOrDefault()?.RawUrl;
            logger.Info("Loading track {0} from {1}", track.Id, url);
            // Each handler below compares this local copy with the field, so events from an
            // already released player are ignored.
            var player = mediaPlayer = new MediaPlayer();
            prepared = false;
            playWhenPrepared = true;
            audioPlayer.State = PlayerState.Buffering;
            audioPlayer.CurrentPlaybackTime = TimeSpan.Zero;

            player.Prepared += (sender, args) =>
            {
                if (player != mediaPlayer)
                    return;
                prepared = true;
                if (playWhenPrepared)
                    Start();
            };
            player.Completion += (sender, args) =>
            {
                if (player != mediaPlayer)
                    return;
                var finished = CurrentTrack;
                // Captured before Release and PlayNext, so the event receives the finished track
                // even as CurrentTrack moves on.
                Release();
                TrackFinished?.Invoke(this, finished);
                PlayNext();
            };
            player.Error += (sender, args) =>
            {
                if (player != mediaPlayer)
                    return;
                logger.Error("Track {0} could not be played: {1}", track.Id, args.What);
                // Marking the error handled keeps MediaPlayer from also raising Completion; the
                // failed track is passed over without TrackFinished.
                args.Handled = true;
                Release();
                PlayNext();
            };
            player.SetDataSource(url);
            player.PrepareAsync();
        }

        private void Start()
        {
            playWhenPrepared = false;
            mediaPlayer.Start();
            audioPlayer.State = PlayerState.Playing;
            // After the state: the ad rules count a track change only while the radio plays.
            audioPlayer.Track = CurrentTrack;
            UpdatePosition();
        }

        /// <summary>
        /// Passes the position on while the track plays.
        /// </summary>
        private void UpdatePosition()
        {
            // A pending poll is dropped first, so Start, SeekTo and the poll itself never leave
            // two loops running.
            handler.RemoveCallbacksAndMessages(null);
            if (!prepared)
                return;
            audioPlayer.CurrentPlaybackTime = TimeSpan.FromMilliseconds(mediaPlayer.CurrentPosition);
            // Polling stops by itself once the player pauses or ends; Start or SeekTo starts it
            // again.
            if (mediaPlayer.IsPlaying)
                handler.PostDelayed(UpdatePosition, PositionUpdateMilliseconds);
        }

        private void Release()
        {
            // Pending polls go before the player is released, so none reads a released player.
            handler.RemoveCallbacksAndMessages(null);
            mediaPlayer?.Release();
            mediaPlayer = null;
            prepared = false;
            playWhenPrepared = false;
        }
    }
}
