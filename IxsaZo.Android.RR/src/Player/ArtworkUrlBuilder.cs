/*
 * Turns an artwork's URL template into a URL string scaled to the requested size through the API
 * helper. It returns null when the artwork has no template.
 */
using IxsaZo.Annotations;

namespace IxsaZo.Player
{
    public class ArtworkUrlBuilder : IArtworkUrlBuilder
    {
        public string BuildTrackImageUrl(IDownloadableArtwork downloadable, int size)
        {
            if (downloadable.UrlTemplate == null)
                return null;

            var builtUri = Api.IxsaZoAPI.GetProportionallyScaledImageUri(downloadable.UrlTemplate, size);
            return builtUri.ToString();
        }
    }
}
