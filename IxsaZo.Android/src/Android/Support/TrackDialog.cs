using Android.App;
using Android.Content;
using IxsaZo.Api;
using IxsaZo.Support;

namespace IxsaZo.Android.Support
{
    /// <summary>
    /// A dialog about one track: its title, artist and length.
    /// </summary>
    public static class TrackDialog
    {
        public static AlertDialog.Builder Create(Context context, IxsaZoAPI.Track track)
        {
            var length = track.Length?.FormatAsPlaybackTime() ?? context.GetString(Resource.String.time_unknown);
            return new AlertDialog.Builder(context)
                .SetTitle(track.DisplayTitle)
                .SetMessage(track.DisplayArtist + "\n" + length);
        }
    }
}
