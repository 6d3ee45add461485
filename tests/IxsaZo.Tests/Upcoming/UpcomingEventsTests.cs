/*
 * Tests the upcoming-shows screen opened by the calendar link, fed from a JSON file kept beside
 * this source file. The tests check each row's texts, the tune-in button on live rows against the
 * reminder button on the future show, reminders that persist across reopening, tuning in to a live
 * show's channel, and a show without a channel, including after its row's views are reused while
 * scrolling. The helpers open the calendar, cut one row out of the screen dump and format times as
 * the device does.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

namespace IxsaZo.Tests.Upcoming
{
    public class UpcomingEventsTests
    {
        [Fact]
        public void The_calendar_link_lists_the_shows_and_offers_the_live_ones_to_tune_in_to()
        {
            using var session = Start();

            var screen = OpenCalendar(session);

            Assert.Contains("Toolbar #toolbar title=\"Upcoming Shows\"", screen);
            var live = Row(screen, "Bebop After Dark");
            Assert.Contains("#taglines_textview \"The Bebop After Dark Ensemble\"", live);
            Assert.Contains("#show_recurrence_textview \"All day\"", live);
            Assert.Contains("#channel_name_textview \"Bebop\"", live);
            // A live show's time text is filled in but hidden, so any text passes.
            Assert.Matches("#show_time_textview \".+\" \\[gone\\]", live);
            Assert.Contains("LinearLayout #tune_in_icon_layout\n", live);
            // Characters 10 up to 17 of the label are "tune in", the part drawn in color.
            Assert.Contains("#tune_in_textview \"Live now, tune in\" span[10..17]=color=#ff4caf50", live);
            Assert.Contains("#reminder_icon_layout [gone]", live);
            var next = Row(screen, "The Vocal Hour");
            // The Vocal Hour starts 36500 days after the Unix epoch, the hundred years of the data
            // file.
            var start = DateTimeOffset.UnixEpoch.AddDays(36500);
            Assert.Contains("#taglines_textview \"The Vocal Hour Singers\"", next);
            Assert.Contains("#show_recurrence_textview \"Once a century\"", next);
            Assert.Contains("#channel_name_textview \"Vocal Jazz\"", next);
            // Ending at the newline shows that the time text is visible, not marked gone.
            Assert.Contains($"#show_time_textview \"{Time(start)} - {Time(start.AddHours(1))}\"\n", next);
            Assert.Contains("#tune_in_icon_layout [gone]", next);
            Assert.Contains("#reminder_icon_imageview src=@drawable/add_reminder", next);
            Assert.Contains("#reminder_label_textview \"Remind me\"", next);
        }

        [Fact]
        public void The_calendar_link_that_starts_the_app_lists_the_shows_once_the_member_is_in()
        {
            // Starting the app through the link itself, the list appears only after sign-in, so
            // the test waits for the last-listed title.
            using var session = AppSession.Start(dataPath: DataPath(), link: "com.jazzradio://calendar");

            var screen = session.WaitFor("#show_title_textview \"The Vocal Hour\"");

            Assert.Contains("#show_title_textview \"Jazz Almanac\"", screen);
        }

        [Fact]
        public void A_reminder_flips_at_a_tap_and_the_reopened_list_shows_what_the_service_kept()
        {
            using var session = Start();
            OpenCalendar(session);

            // Scrolling brings The Vocal Hour's row into view, and index 0 then picks its reminder
            // button, as the row assertions confirm.
            session.Run("scroll upcomingEventsListView 2");
            var set = Row(session.Run("tap reminder_icon_layout 0"), "The Vocal Hour");
            // Reopening reloads the list, so the row shows what the service stored and not the
            // row's local state.
            var setReopened = Row(OpenCalendar(session), "The Vocal Hour");
            session.Run("scroll upcomingEventsListView 2");
            var cleared = Row(session.Run("tap reminder_icon_layout 0"), "The Vocal Hour");
            var clearedReopened = Row(OpenCalendar(session), "The Vocal Hour");

            foreach (var row in new[] { set, setReopened })
            {
                Assert.Contains("#reminder_icon_imageview src=@drawable/reminder_on", row);
                Assert.Contains("#reminder_label_textview \"Reminder set\"", row);
            }
            foreach (var row in new[] { cleared, clearedReopened })
            {
                Assert.Contains("#reminder_icon_imageview src=@drawable/add_reminder", row);
                Assert.Contains("#reminder_label_textview \"Remind me\"", row);
            }
        }

        [Fact]
        public void Tune_in_on_a_live_show_plays_its_channel()
        {
            using var session = Start();
            OpenCalendar(session);

            // Index 1 is the tune-in button of Bebop After Dark, the second live row.
            session.Run("tap tune_in_icon_layout 1");
            var screen = session.WaitFor("#now_playing_state \"Playing");

            Assert.Contains("#now_playing_channel \"Bebop\"", screen);
            // The Bebop channel has id 1 in the data file.
            Assert.Equal(1, session.OnUiThread(() => IxsaZoApplication.Instance.AudioPlayer.CurrentChannel?.Id));
        }

        [Fact]
        public void A_show_with_no_channel_has_no_channel_name_even_in_a_reused_row_and_nothing_to_tune_in_to()
        {
            using var session = Start();
            var screen = OpenCalendar(session);

            // Jazz Almanac has no channel, so its tune-in plays nothing and the panel stays gone.
            var tuned = session.Run("tap tune_in_icon_layout 0");
            session.Run("scroll upcomingEventsListView 2");
            // Scrolling away and back rebinds reused row views, so the empty channel name must not
            // keep another row's text.
            var scrolledBack = session.Run("scroll upcomingEventsListView 0");

            Assert.Contains("#channel_name_textview \"\"", Row(screen, "Jazz Almanac"));
            Assert.Contains("#tune_in_textview \"Live now, tune in\"", Row(screen, "Jazz Almanac"));
            Assert.Contains("LinearLayout #now_playing_panel [gone]", tuned);
            Assert.Contains("#channel_name_textview \"\"", Row(scrolledBack, "Jazz Almanac"));
            Assert.Contains("#channel_name_textview \"Bebop\"", Row(scrolledBack, "Bebop After Dark"));
            Assert.Contains("#channel_name_textview \"Vocal Jazz\"", Row(scrolledBack, "The Vocal Hour"));
        }

        private static AppSession Start() => AppSession.Start(dataPath: DataPath());

        /// <summary>
        /// Opens the calendar link and waits for the shows to come in.
        /// </summary>
        private static string OpenCalendar(AppSession session)
        {
            session.Run("open com.jazzradio://calendar");
            // Waiting for the last-listed title means the whole list has arrived.
            return session.WaitFor("#show_title_textview \"The Vocal Hour\"");
        }

        /// <summary>
        /// Listed in this order: Jazz Almanac (no channel) and Bebop After Dark (channel Bebop), live all day, and The
        /// Vocal Hour (channel Vocal Jazz), on next a hundred years from the epoch, for an hour.
        /// </summary>
        private static string DataPath([CallerFilePath] string here = null) =>
            Path.Combine(Path.GetDirectoryName(here), "station-upcoming.json");

        /// <summary>
        /// The lines of the list row with that show title, up to the next row.
        /// </summary>
        private static string Row(string screen, string title)
        {
            // Ordinal search, so the title match follows no culture rules.
            var start = screen.IndexOf($"#show_title_textview \"{title}\"", StringComparison.Ordinal);
            Assert.True(start >= 0, $"no row for {title}");
            var end = screen.IndexOf("#show_banner_image_view", start, StringComparison.Ordinal);
            // The next banner view begins the following row; the last row runs to the end of the
            // screen.
            return end < 0 ? screen.Substring(start) : screen.Substring(start, end - start);
        }

        /// <summary>
        /// The device's time format: local time on the 12-hour clock.
        /// </summary>
        private static string Time(DateTimeOffset time) =>
            time.ToLocalTime().ToString("h:mm tt", CultureInfo.InvariantCulture);
    }
}
