using System.IO;
using System.Runtime.CompilerServices;
using Android.Host;
using Xunit;

namespace IxsaZo.Tests.Ads
{
    public class PrerollTests
    {
        /// <summary>
        /// A four-second preroll at most every ten minutes, a two-second midroll every five seconds, a two-second ad
        /// session, three-second tracks on Alpha and a track over a minute long on Beta.
        /// </summary>
        internal static string Data([CallerFilePath] string here = null) =>
            Path.Combine(Path.GetDirectoryName(here), "station-ads.json");

        [Fact]
        public void A_free_members_first_tune_in_plays_a_preroll_then_the_channel_and_the_next_tune_in_plays_none()
        {
            using var session = AppSession.Start(dataPath: Data());
            session.WaitFor("\"Beta\"");

            var preroll = session.Run("tap myFavoritesListView 1");

            Assert.Contains("ad: YOUR_DFP_AD_UNIT playing", preroll);
            Assert.Contains(" / 0:04\"", preroll);
            Assert.DoesNotContain("player:", preroll);
            var channel = session.WaitFor("#now_playing_state \"Playing");
            Assert.Contains("TextView #now_playing_channel \"Alpha\"", channel);
            Assert.DoesNotContain("ad: YOUR_DFP_AD_UNIT", channel);
            // Within the preroll interval.
            Assert.DoesNotContain("ad: YOUR_DFP_AD_UNIT", session.Run("tap myFavoritesListView 2"));
            session.WaitFor("TextView #now_playing_track \"B - Long Five\"");
        }

        [Fact]
        public void During_the_preroll_pause_and_play_toggle_the_ad_channel_and_search_only_toggle_it_and_stop_ends_only_it()
        {
            using var session = AppSession.Start(dataPath: Data());
            session.WaitFor("\"Beta\"");
            session.Run("tap myFavoritesListView 1");

            var paused = session.Run("media pause");
            Assert.Contains("ad: YOUR_DFP_AD_UNIT paused", paused);
            Assert.Contains("TextView #now_playing_state \"Ad paused\"", paused);
            Assert.Contains("ad: YOUR_DFP_AD_UNIT playing", session.Run("media play"));
            var channel = session.Run("media channel 2");
            Assert.Contains("ad: YOUR_DFP_AD_UNIT paused", channel);
            Assert.Contains("TextView #now_playing_channel \"\"", channel);
            Assert.Contains("ad: YOUR_DFP_AD_UNIT playing", session.Run("media search Beta"));
            var stopped = session.Run("media stop");
            Assert.DoesNotContain("ad: YOUR_DFP_AD_UNIT", stopped);
            // The channel held back for the ad goes with it, and the player was never started.
            Assert.Contains("LinearLayout #now_playing_panel [gone]", stopped);
            Assert.DoesNotContain("player:", session.Run("wait 1"));
        }

        [Fact]
        public void A_premium_member_gets_no_preroll_no_midroll_and_no_preloaded_ad()
        {
            using var session = AppSession.Start(dataPath: Data(),
                beforeLaunch: service => service.GrantPremium(Device.DefaultDeviceId));
            session.WaitFor("\"Beta\"");

            // No upgrade banner heads the list.
            var tuned = session.Run("tap myFavoritesListView 0");

            Assert.DoesNotContain("ad:", tuned);
            // Past the midroll interval, a free member would be prompted at this track change.
            var later = session.WaitFor("TextView #now_playing_track \"A - Three\"");
            Assert.DoesNotContain("ad:", later);
            Assert.DoesNotContain("#watch_ad_button", later);
        }
    }
}
