/*
 * Exercises the purchased-tracks screen opened by its deep link. The tests cover the first page
 * and its one-time alert, more rows loading as the list is scrolled toward its end, per-row play
 * and stop, the track dialog behind the more icon, and a row that cannot play on demand. Each test
 * starts its own session, opens the link and dismisses the alert before acting. Row and Line cut a
 * single row or line out of the textual screen dump, so an assertion cannot match text from a
 * neighbouring row.
 */
using Xunit;

namespace IxsaZo.Tests.Purchased
{
    public class PurchasedTests
    {
        private const string Link = "open com.jazzradio://my/purchased";

        [Fact]
        public void The_purchased_link_shows_the_first_page_loads_the_next_at_the_end_and_alerts_once()
        {
            using var session = AppSession.Start();

            var first = session.Run(Link);
            session.Run("tap dialog_ok");
            // Each scroll moves further down; the later titles only show once the following page
            // has loaded.
            session.Run("scroll infiniteListView 7");
            var second = session.Run("scroll infiniteListView 15");
            var third = session.Run("scroll infiniteListView 19");
            // Leaving and reopening checks that the alert is shown only the first time.
            session.Run("back");
            var again = session.Run(Link);

            Assert.Contains("Toolbar #toolbar title=\"Purchased\"", first);
            Assert.Contains("dialog: AlertDialog\n  LinearLayout\n    TextView \"Your purchased tracks are listed here.\"", first);
            // Loaded artwork shows as a bitmap, while a track without artwork keeps the default
            // track-art drawable.
            Assert.Contains("src=bitmap", Row(first, "\"Salt Peanut Shuffle\""));
            Assert.Contains("#textView_listtrack_artist \"Dizzy Marsh Quintet\"", Row(first, "\"Salt Peanut Shuffle\""));
            Assert.Contains("#textView_listtrack_time \"0:24\"", Row(first, "\"Salt Peanut Shuffle\""));
            Assert.Contains("src=@drawable/ic_movietile_defaulttrackart", Row(first, "\"Fifty-Second Street\""));
            // A track with no known length shows dashes in place of a time.
            Assert.Contains("#textView_listtrack_time \"--:--\"", Row(first, "\"Velvet Mute\""));
            // This title must not be on the first screen.
            Assert.DoesNotContain("\"Soft Focus\"", first);
            Assert.Contains("#textView_listtrack_title \"Bossa for Two\"", second);
            Assert.Contains("#textView_listtrack_title \"Midnight Chase\"", third);
            Assert.Contains("#textView_listtrack_title \"Salt Peanut Shuffle\"", again);
            Assert.DoesNotContain("dialog:", again);
        }

        [Fact]
        public void Tapping_a_tracks_play_button_plays_it_and_tapping_it_again_stops_it()
        {
            using var session = AppSession.Start();
            session.Run(Link);
            session.Run("tap dialog_ok");

            // Index 0 is the first row, Salt Peanut Shuffle.
            session.Run("tap imageButton_listtrack_play 0");
            var playing = session.WaitFor("#now_playing_state \"Playing");
            var stopped = session.Run("tap imageButton_listtrack_pause 0");

            Assert.Contains("#now_playing_track \"Dizzy Marsh Quintet - Salt Peanut Shuffle\"", playing);
            // Playing a track also shows its artwork in the now-playing panel.
            Assert.DoesNotContain("[gone]", Line(playing, "#now_playing_artwork"));
            // While the track plays, play is hidden; the newline right after the pause id shows
            // that pause carries no [gone] marker.
            Assert.Contains("#imageButton_listtrack_play [gone]\n", Row(playing, "\"Salt Peanut Shuffle\""));
            Assert.Contains("#imageButton_listtrack_pause\n", Row(playing, "\"Salt Peanut Shuffle\""));
            Assert.DoesNotContain("#now_playing_state \"Playing", stopped);
            // Stopping swaps the two buttons back.
            Assert.Contains("#imageButton_listtrack_play\n", Row(stopped, "\"Salt Peanut Shuffle\""));
            Assert.Contains("#imageButton_listtrack_pause [gone]\n", Row(stopped, "\"Salt Peanut Shuffle\""));
        }

        [Fact]
        public void The_more_icon_opens_the_track_dialog_whose_dismissal_clears_it_and_a_selected_icon_opens_nothing()
        {
            using var session = AppSession.Start();
            session.Run(Link);
            session.Run("tap dialog_ok");

            // The first row's more icon opens a dialog titled with the track, whose message holds
            // the artist and the length on two lines.
            var opened = session.Run("tap relativeLayout_listtrack_moreIcon 0");
            var dismissed = session.Run("back");
            session.Run("tap relativeLayout_listtrack_moreIcon 0");
            // Tapping the icon while it is selected and its dialog is open ends with neither a
            // dialog nor a selection.
            var tappedWhileSelected = session.Run("tap relativeLayout_listtrack_moreIcon 0");

            Assert.Contains("dialog: AlertDialog title=\"Salt Peanut Shuffle\" message=\"Dizzy Marsh Quintet\n0:24\"", opened);
            Assert.Contains("#imageview_listtrack_more selected", opened);
            Assert.Contains("Toolbar #toolbar title=\"Purchased\"", dismissed);
            Assert.DoesNotContain("dialog:", dismissed);
            Assert.DoesNotContain("#imageview_listtrack_more selected", dismissed);
            Assert.DoesNotContain("dialog:", tappedWhileSelected);
            Assert.DoesNotContain("#imageview_listtrack_more selected", tappedWhileSelected);
        }

        [Fact]
        public void A_track_that_cannot_play_on_demand_shows_neither_button_and_its_row_plays_nothing()
        {
            using var session = AppSession.Start();
            session.Run(Link);
            session.Run("tap dialog_ok");

            // Row 2 is Quick Step Bop, which cannot play on demand, so tapping it must start
            // nothing.
            var screen = session.Run("tap infiniteListView 2");

            Assert.Contains("#imageButton_listtrack_play [gone]", Row(screen, "\"Quick Step Bop\""));
            Assert.Contains("#imageButton_listtrack_pause [gone]", Row(screen, "\"Quick Step Bop\""));
            Assert.Contains("LinearLayout #now_playing_panel [gone]", screen);
        }

        /// <summary>
        /// The lines of the list row that shows the text.
        /// </summary>
        private static string Row(string screen, string text)
        {
            // Finds the text, backs up to the row's artwork view, and stops just before the row's
            // more-icon id, so the slice runs from the art through the row's texts and buttons.
            var at = screen.IndexOf(text);
            Assert.True(at >= 0, text + " is not on the screen");
            var start = screen.LastIndexOf("#imageView_listtrack_art", at);
            var end = screen.IndexOf("#relativeLayout_listtrack_moreIcon", at);
            return screen.Substring(start, end - start);
        }

        /// <summary>
        /// The single screen line that holds the text.
        /// </summary>
        private static string Line(string screen, string text)
        {
            var at = screen.IndexOf(text);
            Assert.True(at >= 0, text + " is not on the screen");
            // The +1 skips the newline itself; when the text is on the first line, LastIndexOf
            // gives -1 and start becomes 0.
            var start = screen.LastIndexOf('\n', at) + 1;
            var end = screen.IndexOf('\n', at);
            return screen.Substring(start, end - start);
        }
    }
}
