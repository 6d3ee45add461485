/*
 * Supplies the player with a one-track playlist, built from a track id, a raw audio URI, or an
 * existing Track object. The id path, and a Track that lacks assets, start an asynchronous fetch
 * in the constructor. GetTracks awaits that stored task before answering, so callers get either
 * the fetched track or null. The fetch and CancelRequests share one cancellation source, and each
 * new fetch cancels any earlier one first.
 */
namespace IxsaZo.Playback
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Annotations;
    using Api;
    using static Api.IxsaZoAPI;
    using IxsaZo.Support;
    using Logging;
    using System.Threading;

    public class TrackPlaylistProvider : PlaylistProvider
    {
        private readonly Logger logger = LogManager.GetLogger("TrackPlaylistProvider");

        private TrackWithContext track;
        private CancellationTokenSource cts;
        private Task fetchTrackTask;
        private long? trackId;

        public override event EventHandler InterruptWithNewTracks;

        /// <summary>
        /// Prefers the loaded track's id and falls back to the id given at construction while the
        /// fetch is pending or has produced nothing.
        /// </summary>
        public long? TrackId => track?.Id ?? trackId;

        public TrackPlaylistProvider(
            IxsaZoApplication app,
            long id,
            string bannerUrl,
            BaseAudioPlayer.PlayerContext context = BaseAudioPlayer.PlayerContext.Track)
            : base(app, context)
        {
            trackId = id;
            // The task is stored rather than awaited because a constructor cannot await; GetTracks
            // awaits it later.
            fetchTrackTask = FetchTrackInfo(id, bannerUrl);

            logger.Debug("Set up provider from id: {0}", id);
        }

        public TrackPlaylistProvider(IxsaZoApplication app, Uri trackUri, string bannerUrl)
            : base(app, BaseAudioPlayer.PlayerContext.Track)
        {
            // Builds a non-interactive track whose only asset is the given URI, so no fetch is
            // started and fetchTrackTask stays null.
            track = new TrackWithContext
            {
                Context = Context,
                Content =
                {
                    Interactive = false,
                    Assets =
                    {
                        new AudioAsset { RawUrl = trackUri.AbsoluteUri }
                    }
                }
            };
            if (bannerUrl != null)
            {
                track.Images = new Dictionary<string, string>
                {
                    [ImageKeys.Default] = bannerUrl
                };
            }
            logger.Debug("Set up provider from uri: {0}", trackUri.AbsoluteUri);
        }

        public TrackPlaylistProvider(IxsaZoApplication app, [NotNull] Track baseTrack)
            : base(app, BaseAudioPlayer.PlayerContext.Track)
        {
            logger = LogManager.GetLogger("TrackPlaylistProvider");

            // create TrackWithContext Track from passed in generic Track
            var builtTrack = baseTrack as TrackWithContext;

            // True both when baseTrack is not a TrackWithContext and when it has no first asset;
            // either case falls back to fetching by id.
            if (builtTrack?.Content?.Assets?.FirstOrDefault() == null) // if the TwC wasn't built as the child class or has no assets
            {
                logger.Warn("baseTrack was not built as a fully qualified TrackWithContext," +
                            " fetching it by id.");

                fetchTrackTask = FetchTrackInfo(baseTrack.Id,null);
                trackId = baseTrack.Id;
                logger.Debug("Set up provider from id: {0}", baseTrack.Id);
                return;
            }

            logger.Debug("Set up provider from track object: {0}; id: {1}", builtTrack.TrackTitle, builtTrack.Id);
            // This sets the context on the caller's own object, not on a copy.
            builtTrack.Context = Context;
            track = builtTrack;
        }

        public override async Task<List<Track>> GetTracks(long? eventId)
        {
            // Without a loaded track or a pending fetch there is nothing to wait for, so null is
            // returned at once.
            if (track == null)
            {
                if (fetchTrackTask != null)
                {
                    logger.Debug("GetTracks: awaiting fetchTrackTask");
                    await fetchTrackTask;
                }
                else
                {
                    logger.Debug("GetTracks: don't have track info");
                    return null;
                }
            }

            // After the await, track can still be null (no member session, or a cancelled fetch).
            // A null track, missing content, a null asset list and an empty one all lead to null
            // rather than an empty list.
            if ((track?.Content?.Assets?.Count ?? 0) == 0)
            {
                logger.Warn("GetTracks: Existing track does not have assets");
                return null;
            }

            logger.Info("GetTracks: Return track: {0}",track.TrackTitle);
            return new List<Track> {track};
        }

        public override void Dispose()
        {
            base.Dispose();
            // A later GetTracks call awaits the already finished fetch task and, with track now
            // null, returns null.
            track = null;
        }

        protected override void CancelRequests()
        {
            // The source is disposed and cleared, so the next fetch creates a fresh one.
            if (cts == null) return;

            if (!cts.IsCancellationRequested)
            {
                cts.Cancel();
            }

            cts?.Dispose();
            cts = null;
        }

        private async Task FetchTrackInfo(long id, string bannerUrl)
        {
            // Cancels any earlier fetch before replacing the shared source.
            CancelRequests();
            cts = new CancellationTokenSource();

            // Returns before sending any request; track stays null.
            if (App.MemberSession == null)
            {
                logger.Warn("FetchTrackInfo: no member session, not fetching track info.");
                return;
            }

            logger.Info("Looking up track info for id {0}", id);
            // On cancellation the exception is swallowed below and track keeps its previous value.
            try
            {
                // Both the retry policy's request and BackgroundableOperation receive the
                // cancellation token, so cancelling stops the retries as well.
                track = await BackgroundableOperation.Perform<TrackWithContext>(async token =>
                        await DefaultRetryPolicy.ExecuteAsync(
                            () => App.Api.GetTrack<TrackWithContext>(
                                id,
                                App.MemberSession.Key,
                                App.ActiveNetworkType.ConnectionClassString(),
                                cts.Token)), cts.Token);

                if (track == null) return;
                track.Context = Context;

                if (track == null || bannerUrl == null) return;
                if (track.Images == null) track.Images = new Dictionary<string, string>();
                // Artwork the server already supplies takes precedence; the banner only fills a
                // missing default image.
                if (!track.HasDefaultArtwork)
                {
                    track.Images.Add(ImageKeys.Default, bannerUrl);
                }
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
        }
    }
}
