/*
 * Contracts for artwork loading: a downloader that produces an image of type T for an artwork at a
 * size, the builder for its URL, and the artwork's URL template.
 */
using System.Threading;
using System.Threading.Tasks;

namespace IxsaZo.Player
{
    public interface IArtworkDownloader<T>
    {
        Task<T> GetTrackArtwork(IDownloadableArtwork downloadable, int size, CancellationToken token);
    }

    public interface IArtworkUrlBuilder
    {
        string BuildTrackImageUrl(IDownloadableArtwork downloadable, int size);
    }

    public interface IDownloadableArtwork
    {
        string UrlTemplate { get; }
    }
}
