using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IxsaZo.Api;

namespace IxsaZo.Playback
{
    /// <summary>
    /// What the player is doing, as the screens and the ad rules see it.
    /// </summary>
    public abstract class BaseAudioPlayer : INotifyPropertyChanged
    {
        /// <summary>
        /// What the playing tracks come from.
        /// </summary>
        public enum PlayerContext
        {
            Radio,
            Track,
            Show
        }

        /// <summary>
        /// Idle covers both stopped and paused: nothing is heard.
        /// </summary>
        public enum PlayerState
        {
            Idle,
            Buffering,
            Playing
        }

        public enum PlayerMode
        {
            Radio,
            Track
        }

        private PlayerState state;
        private PlayerMode mode;
        private IxsaZoAPI.Channel currentChannel;
        private IxsaZoAPI.Track track;
        private TimeSpan? currentPlaybackTime;

        public event PropertyChangedEventHandler PropertyChanged;

        public PlayerState State
        {
            get => state;
            protected internal set => Set(ref state, value);
        }

        public PlayerMode Mode
        {
            get => mode;
            protected set => Set(ref mode, value);
        }

        /// <summary>
        /// The tuned channel, or null while single tracks play.
        /// </summary>
        public IxsaZoAPI.Channel CurrentChannel
        {
            get => currentChannel;
            protected set => Set(ref currentChannel, value);
        }

        public IxsaZoAPI.Track Track
        {
            get => track;
            protected internal set => Set(ref track, value);
        }

        public TimeSpan? CurrentPlaybackTime
        {
            get => currentPlaybackTime;
            protected internal set => Set(ref currentPlaybackTime, value);
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
