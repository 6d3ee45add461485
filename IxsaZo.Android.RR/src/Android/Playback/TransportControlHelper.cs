/*
 * Routes media transport commands either to the audio ad controller or to the app's audio player,
 * checking AdManager.AnyAudioAdPlaying first in every method except Next and Previous, so an ad in
 * progress takes each play, stop or channel request. Both collaborators are read from
 * IxsaZoApplication.Instance on each access, so the helper holds no state of its own. Channel
 * requests resolve a channel from the application's channel list and fall back to plain Play when
 * none matches.
 */
using System;
using System.Linq;
using Android.Media.Session;
using IxsaZo.Playback;
using static IxsaZo.Playback.AudioPlayer;

namespace IxsaZo.Android.Playback
{
    public class TransportControlHelper
    {
        /// <summary>
        /// Resolved on each access rather than cached, so a player replaced on the application
        /// instance is picked up.
        /// </summary>
        AudioPlayer AudioPlayer => IxsaZoApplication.Instance.AudioPlayer;
        IxsaZo.Ads.AdManager AdManager => IxsaZoApplication.Instance.AdManager;

        public void StopPlayback()
        {
            if (AdManager.AnyAudioAdPlaying)
                AdManager.AudioAdController.StopPlayback();
            else AudioPlayer.Stop();
        }

        public void Play()
        {
            // While an ad plays, Play toggles the ad rather than forcing it to play, so calling it
            // on a playing ad pauses that ad.
            if (AdManager.AnyAudioAdPlaying)
                AdManager.AudioAdController.TogglePlayback();
            else AudioPlayer.Play();
        }

        public void PlayChannelById(long id, ChannelListContext channelListContext)
        {
            if (AdManager.AnyAudioAdPlaying)
                AdManager.AudioAdController.TogglePlayback();
            else
            {
                var application = IxsaZoApplication.Instance;
                // AllChannels may be null; the null-conditional then yields null and the call
                // falls back to Play.
                var channel = application.AllChannels?.Find(c => c.Id == id);
                // The "popular" filter is looked up by key and passed along, or null is passed
                // when there are no filters or none has that key.
                if (channel != null)
                    AudioPlayer.PlayChannel(channel, channelListContext, application.ChannelFilters?.Find(cf => cf.Key == "popular"));
                else Play();
            }
        }

        public void PlayChannelByQuery(string query)
        {
            if (AdManager.AnyAudioAdPlaying)
                AdManager.AudioAdController.TogglePlayback();
            else
            {
                // Picks the first channel whose lowercased name is contained in the lowercased
                // query; for example, the query "play Classic Rock now" matches a channel named
                // "classic rock". An empty channel name matches any query.
                var channel = IxsaZoApplication.Instance.AllChannels?.Find(c => query.ToLower().Contains(c.Name.ToLower()));
                if (channel != null)
                    AudioPlayer.PlayChannel(channel);
                else Play();
            }
        }

        /// <summary>
        /// returns false if there is no current playback to toggle
        /// </summary>
        public bool TogglePlayback()
        {
            // An active ad takes precedence, so the player's own item is left untouched while the
            // ad is toggled.
            if (AdManager.AnyAudioAdPlaying)
            {
                AdManager.AudioAdController.TogglePlayback();
                return true;
            }

            if (AudioPlayer.HasPlaybackItem)
            {
                AudioPlayer.TogglePlayback();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Next and Previous skip the ad check and always go straight to the audio player.
        /// </summary>
        public void Next()
        {
            AudioPlayer.Next();
        }

        public void Previous()
        {
            AudioPlayer.Previous();
        }
    }
}
