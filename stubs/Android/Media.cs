// Stand-in for the device's media player and the media session (android.media.MediaPlayer, android.support.v4.media.session.MediaSessionCompat).
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Android.Content;
using Android.Host;
using Android.OS;

namespace Android.Media
{
    public enum MediaError
    {
        Unknown = 1,
        ServerDied = 100,
    }

    /// <summary>
    /// Fetches its source, reads the stream's real length from its RIFF/WAVE header and advances its
    /// position with the clock while started; Completion comes on the main looper at the end.
    /// </summary>
    public class MediaPlayer : Java.Lang.Object
    {
        internal enum PlayerState { Idle, Initialized, Preparing, Prepared, Started, Paused, Stopped, PlaybackCompleted, Error, End }

        const int ErrorUnsupported = -1010;
        const int ErrorIo = -1004;

        /// <summary>
        /// Events always go to the main looper here, whereas Android delivers them on the looper of
        /// the thread that created the player and uses the main looper only when that thread has
        /// none.
        /// </summary>
        readonly Handler handler = new Handler(Looper.MainLooper);
        long basePosition;
        long startedAt;
        long length;

        public MediaPlayer()
        {
            Device.Current.MediaPlayers.Add(this);
        }

        internal PlayerState State { get; private set; }
        internal string Source { get; private set; }

        public event EventHandler Prepared;
        public event EventHandler Completion;
        public event EventHandler<ErrorEventArgs> Error;

        public class ErrorEventArgs : EventArgs
        {
            public ErrorEventArgs(bool handled, MediaPlayer mp, MediaError what, int extra)
            {
                Handled = handled;
                Mp = mp;
                What = what;
                Extra = extra;
            }

            public bool Handled { get; set; }
            public MediaPlayer Mp { get; }
            public MediaError What { get; }
            public int Extra { get; }
        }

        public bool IsPlaying => State == PlayerState.Started;

        public int Duration => (int)length;

        public int CurrentPosition => (int)(State == PlayerState.Started ? Math.Min(length, basePosition + Looper.Now - startedAt) : basePosition);

        void Require(string operation, params PlayerState[] states)
        {
            if (Array.IndexOf(states, State) < 0)
                throw new Java.Lang.IllegalStateException($"MediaPlayer.{operation} called in state {State}");
        }

        public void SetDataSource(string path)
        {
            Require(nameof(SetDataSource), PlayerState.Idle);
            Source = path;
            State = PlayerState.Initialized;
        }

        public void Prepare()
        {
            Require(nameof(Prepare), PlayerState.Initialized, PlayerState.Stopped);
            var (duration, error) = Fetch(Source).GetAwaiter().GetResult();
            if (error != 0)
            {
                State = PlayerState.Error;
                throw new System.IO.IOException("Prepare failed.: status=0x1");
            }
            length = duration;
            basePosition = 0;
            State = PlayerState.Prepared;
        }

        public void PrepareAsync()
        {
            Require(nameof(PrepareAsync), PlayerState.Initialized, PlayerState.Stopped);
            State = PlayerState.Preparing;
            var source = Source;
            var looper = Looper.Main;
            looper.BeginBackgroundWork();
            Task.Run(async () =>
            {
                try
                {
                    var (duration, error) = await Fetch(source);
                    handler.Post(() =>
                    {
                        if (State != PlayerState.Preparing || Source != source)
                            return;
                        if (error != 0)
                        {
                            OnError(error);
                            return;
                        }
                        length = duration;
                        basePosition = 0;
                        State = PlayerState.Prepared;
                        Prepared?.Invoke(this, EventArgs.Empty);
                    });
                }
                finally
                {
                    looper.EndBackgroundWork();
                }
            });
        }

        // Returns the length in ms, or an error code when the source cannot be fetched or read.
        static async Task<(long, int)> Fetch(string source)
        {
            // Local paths and non-WAV data are reported as unsupported in this stub, while
            // Android's player also plays local files and compressed formats.
            if (source == null || !(source.StartsWith("http://") || source.StartsWith("https://")))
                return (0, ErrorUnsupported);
            byte[] data;
            try
            {
                data = await Device.Http.GetByteArrayAsync(source);
            }
            catch (Exception)
            {
                return (0, ErrorIo);
            }
            if (data.Length < 12 || Encoding.ASCII.GetString(data, 0, 4) != "RIFF" || Encoding.ASCII.GetString(data, 8, 4) != "WAVE")
                return (0, ErrorUnsupported);
            long byteRate = 0;
            for (int at = 12; at + 8 <= data.Length;)
            {
                var id = Encoding.ASCII.GetString(data, at, 4);
                long size = BitConverter.ToUInt32(data, at + 4);
                if (id == "fmt " && at + 20 <= data.Length)
                    byteRate = BitConverter.ToUInt32(data, at + 16);
                if (id == "data")
                {
                    long bytes = Math.Min(size, data.Length - at - 8);
                    return byteRate == 0 ? (0, ErrorUnsupported) : (bytes * 1000 / byteRate, 0);
                }
                at += 8 + (int)size + (int)(size & 1);
            }
            return (0, ErrorUnsupported);
        }

        void OnError(int extra)
        {
            State = PlayerState.Error;
            handler.RemoveCallbacksAndMessages(null);
            bool handled = false;
            if (Error != null)
            {
                var args = new ErrorEventArgs(true, this, MediaError.Unknown, extra);
                Error(this, args);
                handled = args.Handled;
            }
            if (!handled)
                Completion?.Invoke(this, EventArgs.Empty);
        }

        public void Start()
        {
            Require(nameof(Start), PlayerState.Prepared, PlayerState.Started, PlayerState.Paused, PlayerState.PlaybackCompleted);
            if (State == PlayerState.Started)
                return;
            if (State == PlayerState.PlaybackCompleted)
                basePosition = 0;
            State = PlayerState.Started;
            startedAt = Looper.Now;
            ScheduleCompletion();
        }

        void ScheduleCompletion()
        {
            handler.RemoveCallbacksAndMessages(null);
            handler.PostDelayed(() =>
            {
                if (State != PlayerState.Started)
                    return;
                basePosition = length;
                State = PlayerState.PlaybackCompleted;
                Completion?.Invoke(this, EventArgs.Empty);
            }, Math.Max(0, length - basePosition));
        }

        public void Pause()
        {
            Require(nameof(Pause), PlayerState.Started, PlayerState.Paused, PlayerState.PlaybackCompleted);
            if (State != PlayerState.Started)
                return;
            basePosition = CurrentPosition;
            State = PlayerState.Paused;
            handler.RemoveCallbacksAndMessages(null);
        }

        public void Stop()
        {
            Require(nameof(Stop), PlayerState.Prepared, PlayerState.Started, PlayerState.Paused, PlayerState.PlaybackCompleted, PlayerState.Stopped);
            handler.RemoveCallbacksAndMessages(null);
            basePosition = 0;
            State = PlayerState.Stopped;
        }

        /// <summary>
        /// The seek takes effect at once and no SeekComplete event follows, whereas Android seeks
        /// asynchronously and reports the end through its seek-complete listener.
        /// </summary>
        public void SeekTo(int msec)
        {
            Require(nameof(SeekTo), PlayerState.Prepared, PlayerState.Started, PlayerState.Paused, PlayerState.PlaybackCompleted);
            basePosition = Math.Max(0, Math.Min(length, msec));
            if (State == PlayerState.Started)
            {
                startedAt = Looper.Now;
                ScheduleCompletion();
            }
        }

        public void Reset()
        {
            handler.RemoveCallbacksAndMessages(null);
            Source = null;
            length = 0;
            basePosition = 0;
            State = PlayerState.Idle;
        }

        public void Release()
        {
            handler.RemoveCallbacksAndMessages(null);
            State = PlayerState.End;
            Device.Current.MediaPlayers.Remove(this);
        }

        internal string Describe() =>
            FormattableString.Invariant($"player: {Source ?? "(no source)"} {State} {CurrentPosition / 1000.0:0.0}s/{length / 1000.0:0.0}s");
    }
}

namespace Android.Support.V4.Media.Session
{
    public class MediaSessionCompat : Java.Lang.Object
    {
        /// <summary>
        /// The context and tag are ignored here, while the support library throws
        /// IllegalArgumentException for a null context or a null or empty tag.
        /// </summary>
        public MediaSessionCompat(Context context, string tag)
        {
            Device.Current.MediaSessions.Add(this);
        }

        internal Callback SessionCallback { get; private set; }

        public bool Active { get; set; }

        public void SetCallback(Callback callback) => SessionCallback = callback;

        public void Release()
        {
            Active = false;
            Device.Current.MediaSessions.Remove(this);
        }

        // The transport commands the host delivers (play, pause, ... from a headset or a car).
        public abstract class Callback : Java.Lang.Object
        {
            public virtual void OnPlay()
            {
            }

            public virtual void OnPause()
            {
            }

            public virtual void OnStop()
            {
            }

            public virtual void OnSkipToNext()
            {
            }

            public virtual void OnSkipToPrevious()
            {
            }

            public virtual void OnPlayFromMediaId(string mediaId, Bundle extras)
            {
            }

            public virtual void OnPlayFromSearch(string query, Bundle extras)
            {
            }
        }
    }
}
