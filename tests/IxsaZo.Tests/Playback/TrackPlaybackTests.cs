/*
 * Plays two purchased tracks straight through the audio player, without the list screen, and reads
 * the rendered screen after each. Track 8 has no audio: the now-playing panel stays gone and no
 * player line appears. Track 5 then plays with an empty channel name, because it plays as a lone
 * track and not as part of a channel.
 */
using System.Linq;
using Xunit;

namespace IxsaZo.Tests.Playback
{
    public class TrackPlaybackTests
    {
        [Fact]
        public void A_purchased_track_plays_alone_and_one_without_audio_gives_no_playlist()
        {
            using var session = AppSession.Start(dataPath: RadioPlaybackTests.Data());
            // Waiting for the channel "Gamma" lets the app finish loading before its session and
            // API are used below.
            session.WaitFor("\"Gamma\"");
            var app = IxsaZoApplication.Instance;
            // The tracks as the purchased screen has them, each played through the player's track path.
            var purchased = session.OnUiThread(() => app.Api.GetPurchasedTracks(0, app.MemberSession.Key,
                app.MemberSession.Member.ApiKey, "wifi")).Result.Tracks;

            session.Shell.Device.Run(() => app.AudioPlayer.PlayTrack(purchased.Single(t => t.Id == 8)));
            var silent = session.Run("screen");
            Assert.Contains("LinearLayout #now_playing_panel [gone]", silent);
            Assert.DoesNotContain("player:", silent);

            session.Shell.Device.Run(() => app.AudioPlayer.PlayTrack(purchased.Single(t => t.Id == 5)));
            var playing = session.WaitFor("#now_playing_state \"Playing");
            // A track played on its own leaves the channel text empty.
            Assert.Contains("TextView #now_playing_channel \"\"", playing);
            Assert.Contains("TextView #now_playing_track \"C - Five\"", playing);
            Assert.Contains("/audio/5.wav Started", playing);
        }
    }
}
