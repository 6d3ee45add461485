/*
 * Two artwork sources behind IDownloadableArtwork. The track version offers the track's default
 * image as its template only when the track reports default artwork; the URL version passes a
 * given URL through unchanged. ToString supplies the text shown in download log lines.
 */
using IxsaZo.Annotations;
using IxsaZo.Api;

namespace IxsaZo.Player
{
    public class TrackDownloadableArtwork : IDownloadableArtwork
    {
        public TrackDownloadableArtwork(Api.IxsaZoAPI.Track track)
        {
            Track = track;
        }

        public Api.IxsaZoAPI.Track Track { get; }

        public string UrlTemplate => Track.HasDefaultArtwork ? Track.DefaultImage : null;

        public override string ToString() => Track.TrackTitle;
    }

    public class UrlDownloadableArtwork : IDownloadableArtwork
    {
        public UrlDownloadableArtwork(string url)
        {
            UrlTemplate = url;
        }

        public string UrlTemplate { get; }

        public override string ToString() => UrlTemplate;
    }
}
