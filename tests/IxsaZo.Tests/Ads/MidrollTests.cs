using Com.Dalvabex.Mobileads;
using IxsaZo.Android.Support;
using Xunit;

namespace IxsaZo.Tests.Ads
{
    public class MidrollTests
    {
        [Fact]
        public void After_the_interval_a_track_change_prompts_the_ad_plays_the_radio_goes_on_and_upgrade_goes_premium()
        {
            using var session = AppSession.Start(dataPath: PrerollTests.Data());
            session.WaitFor("\"Beta\"");
            session.Run("tap myFavoritesListView 1");
            // The first track of a tune-in and the change within the interval after it prompt nothing.
            Assert.DoesNotContain("#watch_ad_button", session.WaitFor("TextView #now_playing_track \"A - Two\""));

            Assert.Contains("TextView #now_playing_track \"A - Three\"", session.WaitFor("#watch_ad_button"));
            var ad = session.Run("tap watch_ad_button");
            Assert.DoesNotContain("#watch_ad_button", ad);
            Assert.Contains("ad: YOUR_DALVABEX_INTERSTITIAL_AD_UNIT_ID playing", ad);
            Assert.Contains("TextView #now_playing_state \"Paused\"", ad);
            // The ad over, the radio goes on with the track it paused.
            var resumed = session.WaitFor("/audio/3.wav Started");
            Assert.DoesNotContain("ad: YOUR_DALVABEX_INTERSTITIAL_AD_UNIT_ID playing", resumed);
            // Within the interval after the ad.
            Assert.DoesNotContain("#watch_ad_button", session.WaitFor("TextView #now_playing_track \"A - Four\""));

            session.WaitFor("#watch_ad_button");
            var main = session.Shell.Device.TopActivity;
            session.Run("tap upgrade_to_premium_button");
            Assert.Equal("premium", session.OnUiThread(() => Route.FromLink(main.Intent.Data).Path));
        }

        [Fact]
        public void Within_the_last_minute_of_a_radio_track_the_ad_network_is_asked_once_to_preload()
        {
            using var session = AppSession.Start(dataPath: PrerollTests.Data());
            session.WaitFor("\"Beta\"");
            session.Run("tap myFavoritesListView 2");
            var loads = DalvaBexAd.LoadRequests;

            var early = session.WaitFor(" / 1:05\"");
            Assert.Matches("#now_playing_state \"Playing 0:0[0-3] / 1:05\"", early);
            Assert.DoesNotContain("ad: YOUR_DALVABEX_INTERSTITIAL_AD_UNIT_ID", early);
            var preloaded = session.WaitFor("ad: YOUR_DALVABEX_INTERSTITIAL_AD_UNIT_ID loaded");
            Assert.Matches("#now_playing_state \"Playing 0:(0[5-9]|1[0-9]) / 1:05\"", preloaded);
            session.Run("wait 1");
            Assert.Equal(loads + 1, DalvaBexAd.LoadRequests);
        }

        [Fact]
        public void An_idle_player_ends_the_ad_session_after_its_lifetime_and_a_later_play_starts_a_new_one()
        {
            using var session = AppSession.Start(dataPath: PrerollTests.Data());
            session.WaitFor("\"Beta\"");
            session.Run("tap myFavoritesListView 1");
            session.WaitFor("#now_playing_state \"Playing");

            session.Run("media stop");
            session.Run("wait 3");
            session.Run("media play");

            // In the old session the midroll interval would be over at this track change.
            Assert.DoesNotContain("#watch_ad_button", session.WaitFor("TextView #now_playing_track \"A - Two\""));
            Assert.Contains("TextView #now_playing_track \"A - Three\"", session.WaitFor("#watch_ad_button"));
        }
    }
}
