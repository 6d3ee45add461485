using IxsaZo.Android.Support;
using IxsaZo.Android.UI;
using Xunit;

namespace IxsaZo.Tests.Android
{
    public class StartTests
    {
        [Fact]
        public void The_demo_member_starts_on_their_favourites_under_the_three_tabs_with_the_upgrade_banner()
        {
            using var session = AppSession.Start();

            // The name shows only once the favourites have loaded, so a screen read any earlier
            // could hold an empty list.
            var screen = session.WaitFor("\"Latin Jazz\"");

            Assert.Contains("activity: MainActivity", screen);
            Assert.Contains("Toolbar #toolbar title=\"Channels\"", screen);
            Assert.Contains("TextView #tabTitle \"My Favorites\"", screen);
            Assert.Contains("TextView #tabTitle \"All Channels\"", screen);
            Assert.Contains("TextView #tabTitle \"Styles\"", screen);
            Assert.Contains("AdvancedRecyclerView #myFavoritesListView", screen);
            Assert.Contains("TextView #channelNameTextView \"Cool Jazz\"", screen);
            // Bebop appears only under all channels, so its absence shows that the favourites tab
            // is the one on screen.
            Assert.DoesNotContain("\"Bebop\"", screen);
            // The demo member may take no trial, and two favourites get the contracted banner.
            Assert.Contains("TextView #premiumContractedBannerLabel \"Upgrade\"\n", screen);
        }

        [Fact]
        public void A_new_member_without_favourites_is_switched_to_all_channels_headed_by_the_trial_offer()
        {
            // A device id other than the default gets a member with no favourites, so the app
            // opens on all channels instead of on an empty list.
            using var session = AppSession.Start("a-new-phone");

            var screen = session.WaitFor("\"Big Band\"");

            Assert.Contains("AdvancedRecyclerView #allChannelsListView", screen);
            Assert.Contains("TextView #upsellHeaderLabel \"Upgrade now\"", screen);
            Assert.Contains("TextView #upsellMainLabel \"Try Premium free. Signing up takes thirty seconds.\"", screen);
            Assert.Contains("Button #expandedUpgradeButton \"Start your free trial\"", screen);
            // The expanded banner is at the top, so the contracted one keeps out of sight.
            Assert.Contains("TextView #premiumContractedBannerLabel \"Start your free trial\" [invisible]", screen);
        }

        [Fact]
        public void The_tabs_show_all_channels_and_the_styles_with_their_channel_counts()
        {
            using var session = AppSession.Start();
            session.WaitFor("\"Latin Jazz\"");

            // Tab index 0 is My Favorites, 1 is All Channels and 2 is Styles, in the order of the
            // tab titles; each Run returns the screen right after its own tap.
            var allChannels = session.Run("tap channelFiltersTab 1");
            var styles = session.Run("tap channelFiltersTab 2");

            Assert.Contains("AdvancedRecyclerView #allChannelsListView", allChannels);
            Assert.Contains("TextView #channelNameTextView \"Bebop\"", allChannels);
            Assert.Contains("TextView #channelNameTextView \"Big Band\"", allChannels);
            Assert.Contains("ListView #stylesListView", styles);
            // The trailing newline pins the label to exactly "Popular", not a longer name that
            // begins with it.
            Assert.Contains("TextView #styleTileTextView \"Popular\"\n", styles);
            Assert.Contains("TextView #styleTileChannelCountTextView \"(3)\"", styles);
            Assert.Contains("TextView #styleTileTextView \"Mellow\"", styles);
        }

        [Fact]
        public void A_channels_deep_link_shows_the_navigator_on_all_channels()
        {
            using var session = AppSession.Start();
            session.WaitFor("\"Latin Jazz\"");

            var screen = session.Run("open com.jazzradio://channels");

            Assert.Contains("AdvancedRecyclerView #allChannelsListView", screen);
            Assert.Contains("TextView #channelNameTextView \"Bebop\"", screen);
            // The indentation ties the selected mark to the tab titled All Channels rather than to
            // any tab.
            Assert.Contains("TabView selected\n        LinearLayout\n          TextView #tabTitle \"All Channels\"", screen);
        }

        [Fact]
        public void The_parts_nothing_calls_yet_work_in_the_running_app()
        {
            using var session = AppSession.Start();

            var shipped = session.OnUiThread(() => BuiltInAssets.GetAssetUri("default_artwork.png"));
            // This name differs from the shipped one only in letter case and still gets null, so
            // asset names must match exactly.
            var unknown = session.OnUiThread(() => BuiltInAssets.GetAssetUri("Default_Artwork.png"));
            var storeString = session.OnUiThread(() => StoreDependentStringProvider.Instance.ProvideString("google", "amazon"));
            var metrics = new global::Android.Graphics.Paint.FontMetricsInt { Bottom = 10, Descent = 4 };
            // The span adds its 6 to both fields: Bottom goes from 10 to 16 and Descent from 4 to
            // 10, as the last assertion checks.
            new AppendLineHeightSpan(6).ChooseHeight(null, 0, 0, 0, 0, metrics);

            Assert.Equal("asset:PreloadedAssets/default_artwork.png", shipped.ToString());
            Assert.Null(unknown);
            Assert.Equal("google", storeString);
            Assert.Equal((16, 10), (metrics.Bottom, metrics.Descent));
        }
    }
}
