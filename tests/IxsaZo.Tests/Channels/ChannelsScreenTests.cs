using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Host;
using IxsaZo.Android.Support;
using IxsaZo.Playback;
using Xunit;

namespace IxsaZo.Tests.Channels
{
    public class ChannelsScreenTests
    {
        [Fact]
        public async Task A_long_press_in_all_channels_adds_the_channel_to_the_favourites_and_the_next_removes_it()
        {
            using var session = StartOnAllChannels();

            // Row 1 of the all channels list is Bebop, which the menu text below names.
            var addMenu = session.Run("longtap allChannelsListView 1");
            var added = session.Run("context add");
            // The service is read right after the add, so the assertion checks the save itself and
            // not just the screen.
            var heldAfterAdd = await ServiceFavorites();
            var removeMenu = session.Run("longtap allChannelsListView 1");
            var removed = session.Run("context remove");

            Assert.Contains("context menu:\n  item #add \"Add Bebop to favorites\"\n", addMenu);
            Assert.Contains("toast: \"Bebop added to favorites\"", added);
            Assert.Contains("\"Bebop\"\n          ImageView #favoriteImageView\n", added);
            // Bebop joins the end, after the two favourites the demo member starts with.
            Assert.Equal(new[] { "Cool Jazz", "Latin Jazz", "Bebop" }, heldAfterAdd);
            Assert.Contains("context menu:\n  item #remove \"Remove Bebop from favorites\"\n", removeMenu);
            Assert.Contains("toast: \"Bebop removed from favorites\"", removed);
            Assert.Contains("\"Bebop\"\n          ImageView #favoriteImageView [gone]\n", removed);
            Assert.Equal(new[] { "Cool Jazz", "Latin Jazz" }, await ServiceFavorites());
        }

        [Fact]
        public async Task Editing_saves_each_drop_and_removal_and_done_shows_the_favourites_in_their_new_order()
        {
            using var session = StartOnAllChannels();
            session.Run("longtap allChannelsListView 1");
            session.Run("context add");
            // Edit mode belongs to the favourites tab, so the test switches back to it before
            // opening the menu.
            session.Run("tap channelFiltersTab 0");

            // The same menu item both starts and ends edit mode, and its title reads Done while
            // editing.
            var editing = session.Run("menu edit_favorites");
            // The top row onto the third: it lands last.
            var dropped = session.Run("drag manageFavoritesListView 0 2");
            var heldAfterDrop = await ServiceFavorites();
            // The right strip of the top row, 700 px into the 720 px row.
            var removed = session.Run("tap manageFavoritesListView 0 700");
            var heldAfterRemoval = await ServiceFavorites();
            var done = session.Run("menu edit_favorites");

            Assert.Contains("menu #edit_favorites \"Done\"", editing);
            Assert.Contains("SortableListView #manageFavoritesListView\n        LinearLayout bg=#00000000\n"
                + "          ImageView #channelTileLogo src=@drawable/grabber_handle_default\n", editing);
            Assert.Equal(new[] { "Latin Jazz", "Bebop", "Cool Jazz" }, ShownChannels(dropped));
            Assert.Equal(new[] { "Latin Jazz", "Bebop", "Cool Jazz" }, heldAfterDrop);
            Assert.Equal(new[] { "Bebop", "Cool Jazz" }, ShownChannels(removed));
            Assert.Equal(new[] { "Bebop", "Cool Jazz" }, heldAfterRemoval);
            Assert.Contains("menu #edit_favorites \"Edit My Favorites\"", done);
            // The newline after the name shows that the normal list is visible again, with no
            // [gone] mark.
            Assert.Contains("AdvancedRecyclerView #myFavoritesListView\n", done);
            Assert.Contains("SortableListView #manageFavoritesListView [gone]", done);
            Assert.Equal(new[] { "Bebop", "Cool Jazz" }, ShownChannels(done));
        }

        [Fact]
        public async Task A_favourite_dragged_onto_the_top_row_of_a_scrolled_list_lands_by_that_row_and_not_first()
        {
            // Twelve favourites are more than one screen holds, so the list can be scrolled before
            // the drag.
            using var session = AppSession.Start(dataPath: FavoritesData());
            session.WaitFor("\"Channel 1\"");
            session.Run("menu edit_favorites");
            session.Run("scroll manageFavoritesListView 4");

            // Held in the top zone, the finger scrolls the list back on the way: the row lands under Channel 2, not first.
            var dropped = session.Run("drag manageFavoritesListView 6 4");

            var expected = new[] { "Channel 1", "Channel 2", "Channel 7", "Channel 3", "Channel 4" };
            // Only the first five are compared, since the drag changes no row after them.
            Assert.Equal(expected, ShownChannels(dropped).Take(5));
            Assert.Equal(expected, (await ServiceFavorites()).Take(5));
        }

        [Fact]
        public void Tapping_a_style_opens_its_channels_through_the_router_and_back_returns_to_the_styles()
        {
            using var session = AppSession.Start();
            session.WaitFor("\"Latin Jazz\"");
            session.Run("tap channelFiltersTab 2");

            // Row 1 of the styles list is Classic Jazz; the tap goes out as a SpecificStyle link,
            // which is the last entry in the device's link history.
            var style = session.Run("tap stylesListView 1");
            var back = session.Run("back");

            Assert.Equal(LinkOf(Route.SpecificStyle("Classic Jazz", "classic")), session.Shell.Device.AppLinkHistory.Last());
            Assert.Contains("Toolbar #toolbar title=\"Classic Jazz\"", style);
            Assert.Equal(new[] { "Bebop", "Cool Jazz", "Big Band" }, ShownChannels(style));
            Assert.Contains("Toolbar #toolbar title=\"Channels\"", back);
            Assert.Contains("TabView selected\n        LinearLayout\n          TextView #tabTitle \"Styles\"", back);
            // Back must bring back the Styles tab, with its list starting at Popular, not just the
            // channels toolbar.
            Assert.Contains("ListView #stylesListView\n        LinearLayout\n          TextView #styleTileTextView \"Popular\"", back);
        }

        [Fact]
        public void A_premium_member_sees_neither_the_premium_header_nor_the_contracted_banner()
        {
            // beforeLaunch runs before the app asks the service for anything, so the very first
            // start already sees a premium member.
            using var session = AppSession.Start(beforeLaunch: service => service.GrantPremium(Device.DefaultDeviceId));

            var favourites = session.WaitFor("\"Latin Jazz\"");
            var allChannels = session.Run("tap channelFiltersTab 1");

            // The pattern accepts any label text but requires the [gone] mark right after it.
            Assert.Matches("#premiumContractedBannerLabel \"[^\"]*\" \\[gone\\]\n", favourites);
            Assert.Matches("#premiumContractedBannerLabel \"[^\"]*\" \\[gone\\]\n", allChannels);
            Assert.DoesNotContain("#upsellHeaderLabel", allChannels);
            // Big Band shows that the list did load, so the missing upsell header is not just an
            // empty screen.
            Assert.Contains("\"Big Band\"", allChannels);
        }

        [Fact]
        public void Tapping_a_channel_and_the_upgrade_banner_send_their_routes_to_the_router_and_the_banner_tap_is_tracked()
        {
            using var session = StartOnAllChannels();

            session.Run("tap allChannelsListView 2");
            var upgrade = session.Run("tap expandedUpgradeButton");

            // The history must hold exactly these two links, in this order: the channel play
            // first, then the premium route.
            Assert.Equal(new[] { LinkOf(Route.PlayChannel(2, AudioPlayer.ChannelListContext.All, null)), LinkOf(Route.Premium) },
                session.Shell.Device.AppLinkHistory);
            Assert.Contains("event: premium_banner_tapped\n", upgrade);
        }

        [Fact]
        public void Empty_favourites_show_the_no_favourites_view_once_the_member_has_switched_tabs()
        {
            using var session = AppSession.Start("a-new-phone");
            session.WaitFor("\"Big Band\"");

            // A new device lands on all channels, so the no-favourites view appears only after a
            // switch back to tab 0.
            var screen = session.Run("tap channelFiltersTab 0");

            Assert.Contains("RelativeLayout #noFavoritesLayout\n", screen);
            Assert.Contains("AdvancedRecyclerView #myFavoritesListView [gone]", screen);
            Assert.DoesNotContain("#edit_favorites", screen);
        }

        [Fact]
        public async Task Favourites_changed_elsewhere_show_in_a_new_navigator_but_not_within_ten_seconds_of_the_last_refresh()
        {
            using var session = AppSession.Start();
            session.WaitFor("\"Latin Jazz\"");
            // As another phone of the member would.
            var app = IxsaZoApplication.Instance;
            // The favourites are replaced straight through the service, so the app's screen learns
            // of it only through its own refresh.
            await app.Api.SetFavorites(app.AllChannels.Where(c => c.Name == "Bebop"), app.MemberSession.Key,
                app.MemberSession.Member.ApiKey);

            session.Run("tap channelFiltersTab 1");
            var sameNavigator = session.Run("tap channelFiltersTab 0");
            session.Run("open com.jazzradio://channels");
            var newNavigator = session.Run("tap channelFiltersTab 0");

            // Switching tabs within the same navigator still shows the old favourites.
            Assert.Equal(new[] { "Cool Jazz", "Latin Jazz" }, ShownChannels(sameNavigator));
            // Opening the channels link builds a new navigator, which shows Bebop, the list now
            // held by the service.
            Assert.Equal(new[] { "Bebop" }, ShownChannels(newNavigator));
        }

        // The demo member, once their favourites are in, on the all channels tab.
        private static AppSession StartOnAllChannels()
        {
            var session = AppSession.Start();
            try
            {
                session.WaitFor("\"Latin Jazz\"");
                session.Run("tap channelFiltersTab 1");
                return session;
            }
            catch
            {
                // The host runs one app at a time; the next test needs this one gone.
                session.Dispose();
                // A bare throw rethrows the original exception with its stack trace.
                throw;
            }
        }

        // Twelve channels, all of them the demo member's favourites, more than a list shows at once.
        private static string FavoritesData([CallerFilePath] string here = null) =>
            Path.Combine(Path.GetDirectoryName(here), "station-favorites.json");

        // The channel names on the screen, top to bottom; lists out of sight show no rows.
        private static string[] ShownChannels(string screen) =>
            Regex.Matches(screen, "#channelNameTextView \"([^\"]*)\"").Select(m => m.Groups[1].Value).ToArray();

        // The member's favourites as the service holds them.
        private static async Task<string[]> ServiceFavorites()
        {
            var app = IxsaZoApplication.Instance;
            // This reads the service with the app's own session and member keys, so it sees the
            // same member as the screen.
            var favorites = await app.Api.GetFavorites(app.MemberSession.Key, app.MemberSession.Member.ApiKey);
            return favorites.Select(c => c.Name).ToArray();
        }

        // The link Util.Go sends for the route.
        private static string LinkOf(Route route) => route.ToLink(IxsaZoApplication.Instance.Config.AppBaseUri);
    }
}
