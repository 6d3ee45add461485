/*
 * Routes transport commands to either the audio ad controller or the main audio player, both
 * fetched from the application singleton on every access. While an audio ad is playing, every
 * command except Next and Previous goes to the ad, and play requests only toggle the ad instead of
 * queuing the request. Channel lookups fall back to plain Play when no channel matches.
 */
using System;
using System.Linq;
using IxsaZo.Ads;
using IxsaZo.Playback;

namespace IxsaZo.Android.Playback
{
    public class TransportControlHelper
	{
	    private AudioPlayer AudioPlayer => IxsaZoApplication.Instance.AudioPlayer;

        private AdManager AdManager => IxsaZoApplication.Instance.AdManager;

        public void StopPlayback()
	    {
	        if (AdManager.AnyAudioAdPlaying)
	        {
	            AdManager.AudioAdController.StopPlayback();
	        }
	        else
	        {
	            AudioPlayer.Stop();
	        }
	    }

	    public void Play()
	    {
	        if (AdManager.AnyAudioAdPlaying)
	        {
	            AdManager.AudioAdController.TogglePlayback();
	        }
	        else
	        {
	            AudioPlayer.Play();
	        }
	    }

	    public void PlayChannelById(long id, AudioPlayer.ChannelListContext channelListContext)
	    {
	        if (AdManager.AnyAudioAdPlaying)
	        {
	            AdManager.AudioAdController.TogglePlayback();
	            return;
	        }

	        var app = IxsaZoApplication.Instance;

	        // If AllChannels is null, the ?. yields null and the else branch calls Play.
	        var requestedChannel = app.AllChannels?.Find(channel => channel.Id == id);

	        if (requestedChannel != null)
	        {
	            // The filter is null when ChannelFilters is missing or has no entry keyed
	            // "popular"; it is passed on either way.
	            var popularFilter = app.ChannelFilters?.Find(cf => cf.Key == "popular");

	            AudioPlayer.PlayChannel(requestedChannel, channelListContext, popularFilter);
	        }
	        else
	        {
	            Play();
	        }
        }

	    public void PlayChannelByQuery(string query)
	    {
	        if (AdManager.AnyAudioAdPlaying)
	        {
	            AdManager.AudioAdController.TogglePlayback();
	            return;
	        }

	        // Matches when the lowered query contains a lowered channel name, so "play smooth jazz
	        // now" matches a channel named "Smooth Jazz". Find returns the first match in list
	        // order, so an earlier, shorter name wins.
	        var requestedChannel =
	            IxsaZoApplication.Instance
	                                  .AllChannels?
	                                  .Find(
	                                  	channel => query.ToLower().Contains(channel.Name.ToLower())
	                                  );
	        if (requestedChannel != null)
	        {
	            AudioPlayer.PlayChannel(requestedChannel);
	        }
	        else
	        {
	            // We'll play whatever we previously had queued as a fallback.
	            Play();
	        }
        }

	    public bool TogglePlayback()
		{
			if (AdManager.AnyAudioAdPlaying)
		    {
		        AdManager.AudioAdController.TogglePlayback();
			    return true;
		    }

			// Returns false only when no ad is playing and the player has no item to toggle.
			if (AudioPlayer.HasPlaybackItem)
			{
				AudioPlayer.TogglePlayback();
				return true;
			}

			return false;
		}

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
