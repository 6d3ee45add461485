/*
 * Checks the artwork download orderer against a downloader whose tasks the test completes by hand,
 * and checks the URL builder that expands artwork templates. The orderer keeps one download
 * running at a time. When it finishes, the orderer starts the newest priority request, and the
 * oldest queued one only once no priority request is left. Finishing in order therefore yields q1,
 * then p2 before the no-art track, then q2.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using IxsaZo.Player;
using Xunit;

namespace IxsaZo.Tests.Player
{
    public class PlayerArtworkDownloadOrdererTests
    {
        /// <summary>
        /// Builds each request's address as the app's downloader does, and finishes a download only
        /// when the test says so.
        /// </summary>
        private class RecordingDownloader : IArtworkDownloader<string>
        {
            private readonly IArtworkUrlBuilder urlBuilder = new ArtworkUrlBuilder();

            public List<string> Requested { get; } = new List<string>();
            /// <summary>
            /// Only the latest request's task is kept, so Finish completes the one the orderer is
            /// waiting on.
            /// </summary>
            public TaskCompletionSource<string> Running { get; private set; }

            public Task<string> GetTrackArtwork(IDownloadableArtwork downloadable, int size, CancellationToken token)
            {
                // A track with no image yields a null URL, recorded as "(no url)" so the order can
                // still be checked.
                Requested.Add(urlBuilder.BuildTrackImageUrl(downloadable, size) ?? "(no url)");
                Running = new TaskCompletionSource<string>();
                return Running.Task;
            }

            /// <summary>
            /// Completes the running task with its own URL. With no synchronization context, the
            /// orderer's continuation runs inside SetResult and starts the next request before
            /// Finish returns, so the next call finds the new request last in the list.
            /// </summary>
            public void Finish() => Running.SetResult(Requested[Requested.Count - 1]);
        }

        [Fact]
        public void Downloads_one_at_a_time_priority_newest_first_then_the_queue_oldest_first()
        {
            // Continuations then run inline, in the order the downloads are finished.
            SynchronizationContext.SetSynchronizationContext(null);
            var downloader = new RecordingDownloader();
            var orderer = new PlayerArtworkDownloadOrderer<string>(downloader);
            var finished = new List<string>();
            orderer.ArtDownloadFinished += (sender, args) => finished.Add(args.Artwork);

            orderer.DownloadArtwork(new UrlDownloadableArtwork("http://img.example/q1.png{?size,quality}"), 300, CancellationToken.None);
            orderer.DownloadArtwork(new UrlDownloadableArtwork("http://img.example/q2/{size}.png"), 100, CancellationToken.None);
            orderer.DownloadPriorityArtwork(new TrackDownloadableArtwork(new IxsaZoAPI.Track { TrackTitle = "no art" }), 300, CancellationToken.None);
            orderer.DownloadPriorityArtwork(new UrlDownloadableArtwork("http://img.example/p2.png{?size}"), 50, CancellationToken.None);

            // Four requests were made but only the first has started; the rest wait behind it.
            Assert.Single(downloader.Requested);
            for (var i = 0; i < 4; i++)
                downloader.Finish();

            // Templates are expanded by size: q1's unused quality variable is dropped, and q2's
            // size goes into the path.
            var expected = new[]
            {
                "http://img.example/q1.png?size=300", "http://img.example/p2.png?size=50", "(no url)",
                "http://img.example/q2/100.png"
            };
            Assert.Equal(expected, downloader.Requested);
            // Each finished event carries the string its task completed with, so events arrive in
            // download order.
            Assert.Equal(expected, finished);
            Assert.False(orderer.HasNextToDownload);
        }

        [Fact]
        public void A_track_with_default_artwork_gets_its_template_scaled()
        {
            var track = new IxsaZoAPI.Track
            {
                Images = new Dictionary<string, string> { [IxsaZoAPI.ImageKeys.Default] = "http://img.example/t/7.jpg{?size}" }
            };

            // The Default entry in the track's images is a template whose size variable becomes
            // the query parameter.
            var url = new ArtworkUrlBuilder().BuildTrackImageUrl(new TrackDownloadableArtwork(track), 256);

            Assert.Equal("http://img.example/t/7.jpg?size=256", url);
        }
    }
}
