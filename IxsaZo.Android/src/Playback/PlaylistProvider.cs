using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IxsaZo.Api;

namespace IxsaZo.Playback
{
    /// <summary>
    /// Hands the player the tracks to play next, fetching them from the service.
    /// </summary>
    public abstract class PlaylistProvider : IDisposable
    {
        protected PlaylistProvider(IxsaZoApplication app, BaseAudioPlayer.PlayerContext context)
        {
            App = app;
            Context = context;
        }

        /// <summary>
        /// Raised when tracks that must be heard at once are ready, such as a show going live.
        /// </summary>
        public abstract event EventHandler InterruptWithNewTracks;

        protected IxsaZoApplication App { get; }

        protected BaseAudioPlayer.PlayerContext Context { get; }

        /// <summary>
        /// The next tracks, or null when there are none to play.
        /// </summary>
        public abstract Task<List<IxsaZoAPI.Track>> GetTracks(long? eventId);

        public void Cancel()
        {
            CancelRequests();
        }

        public virtual void Dispose()
        {
            CancelRequests();
        }

        protected abstract void CancelRequests();
    }
}
