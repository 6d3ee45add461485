/*
 * Runs artwork downloads one at a time through an IArtworkDownloader. Priority requests are served
 * newest first, and all of them go before regular requests, which keep their arrival order. Each
 * Download call stores its request and starts the loop if it is idle. The async loop drains both
 * containers, awaiting each download and raising ArtDownloadFinished with its result. Requests
 * added while a download is awaited are picked up by the same running loop.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using IxsaZo.Logging;

namespace IxsaZo.Player
{
    public class PlayerArtworkDownloadOrderer<T>
    {
        private readonly IArtworkDownloader<T> artworkDownloader;
        private readonly Logger logger = LogManager.GetLogger(nameof(PlayerArtworkDownloadOrderer<T>));
        /// <summary>
        /// A stack, so the latest priority request wins: pushing A then B downloads B, then A, then
        /// the regular queue.
        /// </summary>
        private readonly Stack<ArtworkDownloadParams> priorityStack = new Stack<ArtworkDownloadParams>();
        private readonly Queue<ArtworkDownloadParams> downloadQueue = new Queue<ArtworkDownloadParams>();

        /// <summary>
        /// True while the loop is running; it stops a second loop from starting.
        /// </summary>
        private bool isDownloading = false;

        public PlayerArtworkDownloadOrderer(IArtworkDownloader<T> artworkDownloader)
        {
            this.artworkDownloader = artworkDownloader;
        }

        public bool HasNextToDownload => priorityStack.Count > 0 || downloadQueue.Count > 0;

        public event EventHandler<DownloadEventArgs> ArtDownloadFinished;

        public void DownloadPriorityArtwork(IDownloadableArtwork downloadable, int size, CancellationToken token)
        {
            logger.Debug($"Track added to priority stack {downloadable}");
            priorityStack.Push(new ArtworkDownloadParams(downloadable, size, token));
            if (!isDownloading)
                DownloadNextTrackArtwork();
        }

        public void DownloadArtwork(IDownloadableArtwork downloadable, int size, CancellationToken token)
        {
            logger.Debug($"Track added to regular queue {downloadable}");
            downloadQueue.Enqueue(new ArtworkDownloadParams(downloadable, size, token));
            if (!isDownloading)
                DownloadNextTrackArtwork();
        }

        /// <summary>
        /// async void: callers do not wait for downloads and regain control at the first await.
        /// </summary>
        private async void DownloadNextTrackArtwork()
        {
            if (isDownloading)
                return;

            isDownloading = true;

            while (HasNextToDownload)
            {
                // Checked on every pass, so a priority request added during a download is served
                // before anything left in the regular queue.
                bool hasPriority = priorityStack.Count > 0;
                var downloadParams = hasPriority ? priorityStack.Pop() : downloadQueue.Dequeue();
                logger.Debug($"Download started for {downloadParams.Downloadable}. Priority: {hasPriority}");

                // The token is only passed to the downloader; the loop itself never checks it.
                var artwork = await artworkDownloader.GetTrackArtwork(downloadParams.Downloadable, downloadParams.Size, downloadParams.CancellationToken);
                logger.Debug($"Download finished for {downloadParams.Downloadable}. Priority: {hasPriority}");
                // Raised for each dequeued request with whatever the downloader returned,
                // including null from a failed Picasso load.
                ArtDownloadFinished?.Invoke(this, new DownloadEventArgs(downloadParams.Downloadable, downloadParams.Size, artwork));
            }

            isDownloading = false;
        }

        /// <summary>
        /// Carries the request with its result, so handlers can match the artwork to the request
        /// they made.
        /// </summary>
        public class DownloadEventArgs : EventArgs
        {
            public DownloadEventArgs(IDownloadableArtwork downloadable, int size, T artwork)
            {
                Downloadable = downloadable;
                Size = size;
                Artwork = artwork;
            }

            public IDownloadableArtwork Downloadable { get; }
            public int Size { get; }
            public T Artwork { get; }
        }

        /// <summary>
        /// Bundles one request's artwork, size and token for storage in the stack or queue.
        /// </summary>
        private struct ArtworkDownloadParams
        {
            public ArtworkDownloadParams(IDownloadableArtwork downloadable, int size, CancellationToken cancellationToken)
            {
                Downloadable = downloadable;
                Size = size;
                CancellationToken = cancellationToken;
            }

            public IDownloadableArtwork Downloadable { get; }
            public int Size { get; }
            public CancellationToken CancellationToken { get; }
        }
    }
}
