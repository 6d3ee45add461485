using System.IO;
using System.Runtime.CompilerServices;
using Android.Host;
using IxsaZo.Api;
using Xunit;

namespace IxsaZo.Tests.Playback
{
    public class RadioPlaybackTests
    {
        /// <summary>
        /// Short tracks, routines of two, no ads, and a show live on Beta from fourteen seconds after the service's start.
        /// </summary>
        internal static string Data([CallerFilePath] string here = null) =>
            Path.Combine(Path.GetDirectoryName(here), "station-playback.json");

        [Fact]
        public void Tapping_a_channel_plays_its_routine_track_after_track_and_fetches_the_next_routine_when_it_runs_out()
        {
            using var session = AppSession.Start(dataPath: Data());
            session.WaitFor("\"Gamma\"");

            session.Run("tap myFavoritesListView 1");

            var first = session.WaitFor("TextView #now_playing_track \"A - One\"");
            Assert.Contains("TextView #now_playing_channel \"Alpha\"", first);
            Assert.Contains("TextView #now_playing_state \"Playing", first);
            session.WaitFor("TextView #now_playing_track \"A - Two\"");
            // A routine holds two tracks, so the third comes from the next routine.
            var third = session.WaitFor("TextView #now_playing_track \"B - Three\"");
            Assert.Contains("/audio/3.wav Started", third);
        }

        [Fact]
        public void A_show_going_live_on_the_playing_channel_interrupts_the_routine_with_its_tracks()
        {
            using var session = AppSession.Start(dataPath: Data());
            session.WaitFor("\"Gamma\"");

            session.Run("tap myFavoritesListView 2");

            // No show is live yet: the routine plays.
            var routine = session.WaitFor("#now_playing_state \"Playing");
            Assert.Contains("TextView #now_playing_track \"B - Long Four\"", routine);
            var show = session.WaitFor("TextView #now_playing_track \"S - Show Opener\"");
            Assert.Contains("TextView #now_playing_channel \"Beta\"", show);
            Assert.Contains("/audio/7.wav", show);

            // Tuned in again while the show is live and the member has no session: no show tracks can be had, and
            // the tune-in ends with nothing to play instead of asking for them again and again.
            var app = IxsaZoApplication.Instance;
            session.Service.Dispose();
            session.Shell.Device.Run(app.HandleApiRequestForbidden);
            var unfetched = session.Run("media channel 2");
            Assert.Null(session.OnUiThread(() => app.MemberSession));
            Assert.Contains("TextView #now_playing_channel \"Beta\"", unfetched);
            Assert.Contains("TextView #now_playing_state \"Paused\"", unfetched);
        }

        [Fact]
        public void A_refused_routine_request_renews_the_session_and_without_a_session_nothing_is_fetched()
        {
            using var session = AppSession.Start(dataPath: Data());
            session.WaitFor("\"Gamma\"");
            var app = IxsaZoApplication.Instance;
            var ended = app.MemberSession;
            // The device signing in again ends the app's session, so the service refuses it.
            new IxsaZoAPI(session.Service.BaseAddress).CreateGuestSession(Device.DefaultDeviceId).Wait();

            var refused = session.Run("tap myFavoritesListView 1");

            Assert.Contains("TextView #now_playing_state \"Paused\"", refused);
            Assert.DoesNotContain("player:", refused);
            Assert.True(session.Shell.Device.WaitUntil(() => app.MemberSession != null && app.MemberSession.Key != ended.Key, 10));

            // Refused while the service is down, the session is not renewed; a tune-in then asks for nothing, where a
            // request would still be waiting on its retries.
            session.Service.Dispose();
            session.Shell.Device.Run(app.HandleApiRequestForbidden);
            var unfetched = session.Run("media channel 3");
            Assert.Null(session.OnUiThread(() => app.MemberSession));
            Assert.Contains("TextView #now_playing_channel \"Gamma\"", unfetched);
            Assert.Contains("TextView #now_playing_state \"Paused\"", unfetched);
        }
    }
}
