/*
 * Fetches track artwork as a Bitmap: the URL builder turns the artwork and size into a URL, then
 * Picasso's blocking Get runs inside a thread-pool task so the awaiting caller is not blocked. Any
 * exception from the load is logged with the URL, and null is returned in place of an image.
 */
using Android.Content;
using Android.Graphics;
using IxsaZo.Logging;
using IxsaZo.Player;
using System.Threading;
using System.Threading.Tasks;
using System;

namespace IxsaZo.Android.Picasso
{
    public class PicassoArtworkDownloader : IArtworkDownloader<Bitmap>
    {
        private readonly Context context;
        private readonly IArtworkUrlBuilder urlBuilder;
        private readonly Logger logger = LogManager.GetLogger(nameof(PicassoArtworkDownloader));

        public PicassoArtworkDownloader(Context context, IArtworkUrlBuilder urlBuilder)
        {
            this.context = context;
            this.urlBuilder = urlBuilder;
        }

        public async Task<Bitmap> GetTrackArtwork(IDownloadableArtwork downloadable, int size, CancellationToken token)
        {
            var url = urlBuilder.BuildTrackImageUrl(downloadable, size);
            // The token only stops the task if it is cancelled before the task starts; in that
            // case the await throws. Once Get is running, the download is not interrupted.
            return await Task.Run(() =>
            {
                try
                {                    
                    return Square.Picasso.Picasso.With(context)
                        .Load(url)
                        .Get();
                }
                catch (Exception e)
                {
                    logger.ErrorException($"GetTrackArtwork. Url: {url} Exception when trying to download artwork", e);
                    return null;
                }
            }, token);
        }
    }
}
