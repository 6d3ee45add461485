/*
 * Builds a show-context track provider for an episode by passing its first track's id; the episode
 * needs at least one track, as First throws otherwise.
 */
using IxsaZo.Api;
using Debug = System.Diagnostics.Debug;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using IxsaZo.Support;
using Splat;
using static IxsaZo.Api.IxsaZoAPI;
using IxsaZo.Logging;
using IxsaZo.Annotations;

namespace IxsaZo.Playback
{
	public class ShowPlaylistProvider : TrackPlaylistProvider
	{
		public ShowPlaylistProvider(IxsaZoApplication app, Episode episode, string bannerUrl = null)
			: base(app, episode.Tracks.First().Id, bannerUrl, BaseAudioPlayer.PlayerContext.Show)
		{
		}
	}
}
