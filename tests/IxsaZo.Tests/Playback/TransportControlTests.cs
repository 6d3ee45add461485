/*
 * Drives playback only through media-session commands typed into the test shell, and checks the
 * now-playing panel and player log after each one. Playback starts from the fourth favorite, track
 * 5. Every later command acts on that shared player state, so the steps depend on their order.
 */
using Xunit;

namespace IxsaZo.Tests.Playback
{
    public class TransportControlTests
    {
        [Fact]
        public void The_media_sessions_commands_pause_resume_skip_restart_stop_and_tune_in_by_id_or_by_name()
        {
            using var session = AppSession.Start(dataPath: RadioPlaybackTests.Data());
            session.WaitFor("\"Gamma\"");
            session.Run("tap myFavoritesListView 3");
            session.WaitFor("#now_playing_state \"Playing");

            // The same pause command toggles: first it pauses, then it starts the track again.
            Assert.Contains("/audio/5.wav Paused", session.Run("media pause"));
            Assert.Contains("/audio/5.wav Started", session.Run("media pause"));
            session.Run("media next");
            session.WaitFor("TextView #now_playing_track \"C - Six\"");
            // Two seconds into the track, previous brings the position back to 0:00.
            session.Run("wait 2");
            Assert.Contains("#now_playing_state \"Playing 0:00", session.Run("media previous"));
            // Stop leaves the panel showing Paused but drops the player line, and play then starts
            // track 6 again.
            var stopped = session.Run("media stop");
            Assert.Contains("TextView #now_playing_state \"Paused\"", stopped);
            Assert.DoesNotContain("player:", stopped);
            session.Run("media play");
            session.WaitFor("/audio/6.wav Started");

            session.Run("media channel 1");
            Assert.Contains("TextView #now_playing_channel \"Alpha\"", session.WaitFor("/audio/1.wav Started"));
            // An unknown id resumes what was queued.
            session.Run("media stop");
            session.Run("media channel 99");
            session.WaitFor("/audio/1.wav Started");

            // The search picks the channel whose name appears inside the free-text query.
            session.Run("media search I want gamma now");
            Assert.Contains("TextView #now_playing_channel \"Gamma\"", session.WaitFor("/audio/5.wav Started"));
            // A query naming no channel resumes too.
            session.Run("media pause");
            session.Run("media search something else");
            session.WaitFor("/audio/5.wav Started");
        }
    }
}
